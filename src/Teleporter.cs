/*
 * Moves any collider tagged Player to the exit's position and rotation when it enters this
 * object's trigger.
 */
using UnityEngine;

public class Teleporter : MonoBehaviour {

	//テレポーターの出口
	public Transform Teleporter_Out;
	
	private void Start () {
	}
	private void Update () {
	}

	//プレイヤーが触れたら出口に位置、回転を移動する
	private void OnTriggerEnter ( Collider other ){

		if ( other.tag == "Player" ){

			other.transform.position = Teleporter_Out.position;
			other.transform.rotation = Teleporter_Out.rotation;

		}

	}

}
