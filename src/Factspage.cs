/*
 * Shows one fact panel at start, picked from the level counter in Levelcom, and stores its 1-based
 * number in the shared FACTS_NUMBER.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;//Import Unity Ads
public class Factspage : MonoBehaviour
{
    /// <summary>
    /// Panels in level order: index i belongs to level i+1.
    /// </summary>
    public GameObject[] factsarr;
    public static int FACTS_NUMBER;
    public static string[] FACTS_STR = { "There are 32 panels on a traditional soccer ball, one for each country in Europe.",
                                    "Golf Balls were originally made of Wood.",
                                    "Golf was played on The Moon by the astronauts of apollo 14",
                                    "The first basketball was manufactured and made of laced leather",
                                    "Until 1908, soccer balls were made from the  tissue of executed Irish prisoners."
                                    };
    // Start is called before the first frame update
    void Start()
    {
        if (Levelcom.Levelinc <= 5)
        {
            // Level 0 activates no panel and leaves FACTS_NUMBER unchanged.
            if (Levelcom.Levelinc != 0)
            {
                
                FACTS_NUMBER = Levelcom.Levelinc;
                factsarr[Levelcom.Levelinc - 1].SetActive(true);

            }


        }
        else
        {
            // Integer Random.Range excludes its upper bound, so levels above 5 show panel 1 to 4;
            // for example, 3 activates factsarr[2].
            FACTS_NUMBER = Random.Range(1, 5);
            factsarr[FACTS_NUMBER - 1].SetActive(true);
        }

    }

}
