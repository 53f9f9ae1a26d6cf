/*
 * Keeps score and level across scene loads, and puts on the material the texture picked by
 * wrapping the level into the array's range.
 */
using UnityEngine;

public class fakelevel : MonoBehaviour {

	public int score;
	public int level = 1;
	public Material mat;
	public Texture2D[] texture;
	public bool back;

	// Use this for initialization
	void Start () {
	DontDestroyOnLoad (gameObject);
	}
	public void newlevel(){
		
		int gg = level;
		// Repeated subtraction works like a modulo, so level 5 with 3 textures gives 2.
		while (gg>texture.Length-1){

			gg = gg-texture.Length;
			}
		Debug.Log ("chakc" + gg);
		mat.mainTexture = texture[gg];

		}
}
