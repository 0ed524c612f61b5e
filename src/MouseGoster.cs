using UnityEngine;

public class MouseGoster : MonoBehaviour {
	public GameObject oyuncu;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// Holding Left Shift frees the cursor for clicking GUI buttons; releasing it locks the
		// cursor again.
		if(Input.GetKey(KeyCode.LeftShift)){
			
			
			Screen.lockCursor=false;
			
		}
		
		else
		{
			Screen.lockCursor=true;
			
		
			
		}
		
		
	}
}
