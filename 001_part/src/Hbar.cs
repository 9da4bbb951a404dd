/*
 * Draws a horizontal progress bar from the static progress value, scaled from an 800 by 480 layout
 * to the screen, and sets Crack.CrackOver once progress reaches 1.
 */
using UnityEngine;

[System.Serializable]
public class Hbar : MonoBehaviour
{
	[System.NonSerialized]
	public static float progress;
	public float Look;
	public float Times;
	public float TimeOk;
	public Vector2 pos = new Vector2(20,40);
	public Vector2 size = new Vector2(60,20);
	public Texture2D progressBarEmpty;
	public Texture2D progressBarFull;
	public Texture2D progressBarEmpty2;
	private float baseW = 800;
	private float baseH = 480;
	private Vector2 scale;
	public bool test;
	[System.NonSerialized]
	public static int FaceC;
	
	void Start()
	{
		Times = 1/TimeOk;
		progress = 0;
	}
	void Awake() {
		// The scale is computed once, so later changes to the screen size are not picked up.
		scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
	}
	void OnGUI()
	{
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
     	if (progress < 0.5f)
         	GUI.DrawTexture(new Rect(pos.x, pos.y, -size.x, size.y), progressBarEmpty);
         	
     	if (progress > 0.5f)
         	GUI.DrawTexture(new Rect(pos.x, pos.y, -size.x, size.y), progressBarEmpty2);
     	
         // Negative widths draw the bars leftward from pos.x, and clamping keeps progress above 1
         // from drawing past the frame.
         GUI.DrawTexture(new Rect(pos.x, pos.y, -size.x * Mathf.Clamp01(progress), size.y), progressBarFull);
	}
	
	void Update ()
	{
		if(An.Win==false)
			Look =progress/Times;

		if(An.Win==false && Crack.CrackOver==false)
		{	
			if(progress>=1) Crack.CrackOver=true;
		}
	}
}
