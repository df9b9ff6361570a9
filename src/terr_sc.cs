/*
 * Leapfrogs two terrain pieces along z as Ana.aaaa advances. Ana.cevre_trop_fore chooses the pair:
 * terr0/terr1 for 0, terr2/terr3 for 1, and other values do nothing. Ana.terr_hangi_m marks which
 * piece distances are measured from.
 */
using UnityEngine;

public class terr_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Resets the shared state so a new run starts by measuring from the first piece with no
		// move pending.
		Ana.terr_hangi_m=0;
		Ana.terr_state_m=0;
		Ana.terr_b=false;

	}
	
	// Update is called once per frame
	void Update () {


		if(Ana.cevre_trop_fore==0)
		{
			if(Ana.terr_hangi_m==0)
			{
				
				float mes = Ana.aaaa.transform.position.z - Ana.terr0.transform.position.z;
				
				if(!Ana.terr_b)
				{
					// Beyond 250 units, the other piece is moved once to 1999 units ahead, and
					// terr_b blocks a repeat. For example, with terr0 at z = 0 and the player at z
					// = 251, terr1 goes to z = 1999.
					if(mes>250){
						
						Ana.terr_b=true;

						Ana.terr1.transform.position = new Vector3(Ana.terr1.transform.position.x,Ana.terr1.transform.position.y,Ana.terr0.transform.position.z+2000-1);

					}
				}else{
					
					// Beyond 2000 units, the roles swap. Continuing the example, at z = 2001
					// measuring switches to terr1, and at z = 2250 terr0 jumps to z = 3998.
					if(mes>2000){

						Ana.terr_b=false;

					Ana.terr_hangi_m=1;

						
					}
				}

				
			}else{
			

				float mes = Ana.aaaa.transform.position.z - Ana.terr1.transform.position.z;

				if(!Ana.terr_b)
				{
					if(mes>250){



						Ana.terr_b=true;
						
						
						Ana.terr0.transform.position = new Vector3(Ana.terr0.transform.position.x,Ana.terr0.transform.position.y,Ana.terr1.transform.position.z+2000-1);
					}
				}else{
					
					if(mes>2000){
						

						
						Ana.terr_b=false;

					Ana.terr_hangi_m=0;

						
					}
				}
				
			}


		}

		if(Ana.cevre_trop_fore==1)
		{
			if(Ana.terr_hangi_m==0)
			{
				
				float mes = Ana.aaaa.transform.position.z - Ana.terr2.transform.position.z;
				
				if(!Ana.terr_b)
				{
					if(mes>250){
						
						Ana.terr_b=true;

						Ana.terr3.transform.position = new Vector3(Ana.terr3.transform.position.x,Ana.terr3.transform.position.y,Ana.terr2.transform.position.z+2000-1);
					}
				}else{
					
					if(mes>2000){

						Ana.terr_b=false;

						Ana.terr_hangi_m=1;

												
					}
				}
				
				
			}else{
				
				
				float mes = Ana.aaaa.transform.position.z - Ana.terr3.transform.position.z;
				
				if(!Ana.terr_b)
				{
					if(mes>250){
						
						
						
						Ana.terr_b=true;
						
						
						Ana.terr2.transform.position = new Vector3(Ana.terr2.transform.position.x,Ana.terr2.transform.position.y,Ana.terr3.transform.position.z+2000-1);
					}
				}else{
					
					if(mes>2000){

						Ana.terr_b=false;

						Ana.terr_hangi_m=0;
					}
				}
				
			}


		}
	
	}
}
