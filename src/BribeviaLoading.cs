/*
 * Animates a loading screen: Awake fades out the store link, fades the logo in after two seconds
 * and starts a half-second timer that adds dots, while Update spins this object.
 */
using UnityEngine;

public class BribeviaLoading : MonoBehaviour {

	// ロゴ、プレースストアのリンク、ローディングテキスト
	public GameObject timuzlogo;
	public GameObject plystore;
	public TextMesh loadingTxt;
	
	//初期化
	private void Awake () {

		//ローディングのテキストのリセット
		loadingTxt.text = "Loading.";
		//プレースストアのリンクをフェードアウトさせる
		iTween.FadeTo ( plystore, iTween.Hash ( "a", 0, "time", 1.5, "delay", 0) );
		//ロゴを表示させる
		iTween.FadeFrom ( timuzlogo, iTween.Hash ( "a", 0, "time", 2, "delay", 2) );

		//0.5秒事にローディング処理のメソッドを呼び出す
		InvokeRepeating ( "loadingprogress", 1f, 0.5f);

	}

	//このオブジェクトを回転させる
	private void Update(){
		transform.Rotate ( Vector3.back * 3f );
	}


	//ローディングのテキストのメソッド
	private void loadingprogress(){
		//.を一つずつ足していく
		loadingTxt .text = loadingTxt .text + ".";

		//長さが10を超えたときに表示しているテキストをリセット
		if ( loadingTxt.text.Length > 10 ){
			// Starting from eight characters, each tick adds a dot to give 9 and then 10, and the
			// eleventh character triggers this reset.
			loadingTxt.text = "Loading.";
		}
	}
}
