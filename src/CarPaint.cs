using UnityEngine;

[System.Serializable]
public class CarPaint : MonoBehaviour
{
	private int paintNo = 1;
	
	public Texture2D paintA;
	public Texture2D paintB;
	public Texture2D paintC;
	
	void Start () {
	
	}
	
	void Update () {
		
		
		
		if(Input.GetKeyDown("up") || Input.GetKeyDown ("w"))
		{
			paintNo++;
		}
		if(Input.GetKeyDown("down") || Input.GetKeyDown ("s"))
		{
			paintNo--;
		}
		// Wraps the index into 1..3 after a key press; pressing up on 3 gives 4, which becomes 1,
		// and down on 1 gives 0, which becomes 3.
		if(paintNo >= 4)
		{
			paintNo = 1;
		}
		if(paintNo <= 0)
		{
			paintNo = 3;
		}
		// Runs every frame, so the texture is reapplied even when paintNo has not changed;
		// renderer.material gives this object its own material instance.
		if(paintNo == 1)
        {
            // We apply the Texture2D to the "_MainTex" property of material
            renderer.material.SetTexture("_MainTex", paintA);
        }
		
		if(paintNo == 2)
        {
            // We apply the Texture2D to the "_MainTex" property of material
            renderer.material.SetTexture("_MainTex", paintB);
        }
		
		if(paintNo == 3)
        {
            // We apply the Texture2D to the "_MainTex" property of material
            renderer.material.SetTexture("_MainTex", paintC);
        }
		
	}
}
