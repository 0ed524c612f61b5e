using UnityEngine;

public class YananOdun : MonoBehaviour {
	public GameObject oyuncu;
// Use this for initialization
void Start () {

}
void OnCollisionEnter(Collision temasEdilen)
{
	if(temasEdilen.gameObject==oyuncu)
	{
		// Each new contact costs 20 health; staying in contact costs nothing more.
		PlayerCani.can=PlayerCani.can-20;		
	}
	
	
}
// Update is called once per frame
void Update () {

}
}
