/*
 * Rolls two dice by showing a random face texture on each RawImage.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dice : MonoBehaviour {

	//----------------------------Texture2D-----------------

	public Texture2D img1,img2, img3, img4, img5, img6;

	public Texture2D[] imgs;

	//----------------------------RawImage-----------------
	
	public RawImage Dado1;
	public RawImage Dado2;

	public int i;

	//----------------------------functions-----------------

	void Start () {
		// Index 0 repeats img1 so that each index equals its face value; Random.Range(1, 7) on
		// ints gives 1 to 6.
		imgs = new Texture2D[7];

		imgs [0] = img1;
		imgs [1] = img1;
		imgs [2] = img2;
		imgs [3] = img3;
		imgs [4] = img4;
		imgs [5] = img5;
		imgs [6] = img6;
	}

	public void Tirar (){

		i = Random.Range (1, 7);

		Dado1.texture = imgs [i];

		i = Random.Range (1, 7);

		Dado2.texture = imgs [i];

	}

	/// <summary>
	/// Same roll as Tirar.
	/// </summary>
	public void aa () {
		
		i = Random.Range (1, 7);

		Dado1.texture = imgs [i];

		i = Random.Range (1, 7);

		Dado2.texture = imgs [i];

	}
}
