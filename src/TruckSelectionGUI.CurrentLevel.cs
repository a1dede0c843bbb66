/*
 * Holds one static level counter, starting at 1, shared by all instances.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class TruckSelectionGUI : MonoBehaviour
{
    public static int currentlevel = 1;
}
