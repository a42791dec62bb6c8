/*
 * Each frame casts a ray from the screen centre along this object's forward axis and reacts to
 * what it hits within InteractionDistance. Items with GetItemName show their name, SearchLoot
 * gives loot, and a TentDoor shows the hand image and opens or closes on key release. A cast
 * limited to Layers sets IsOver for campfires, doors and flaps and calls their Interaction on
 * release, and OnGUI reads IsOver to draw the prompt.
 */
using UnityEngine;using ControlFreak2;


public class BasicInteraction : MonoBehaviour
{   
	[Header("Interaction Settings")]
    public float InteractionDistance = 3f;
    public float InteractionWaterDistance = 2f;
    public GUIStyle Font;
    public KeyCode InteractionKey = KeyCode.E;
    public LayerMask Layers;

    UnityEngine.UI.Image hand;
    UnityEngine.UI.Text msgTextInteract;
    private bool IsOver;


    /// <summary>
    /// Both lookups run once, and Update writes to hand and msgTextInteract every frame, so the
    /// scene needs objects named exactly "Hand" and "MsgTextInteract" with those UI components.
    /// </summary>
    void Start(){
    	hand = GameObject.Find("Hand").GetComponent<UnityEngine.UI.Image>();
    	msgTextInteract = GameObject.Find("MsgTextInteract").GetComponent<UnityEngine.UI.Text>();
    }
    void OnGUI()
    {
        // The label is 300 px wide, centred, and sits 40 px below the screen middle; at 1920x1080
        // its rect starts at (810, 580).
        if (IsOver)
            GUI.Label(new Rect(Screen.width / 2 - (300 / 2), Screen.height / 2 + 40, 300, 40), "Press Hand Button to interacted.", Font);
    }
 
    void Update()
    {	
 
        // The origin is 0.1 units in front of the main camera at the viewport centre, but the
        // direction comes from this object's transform, not the camera's.
        Ray ray = new Ray(Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 0.1f)), transform.forward);
        RaycastHit Hit;
        if (Physics.Raycast(ray, out Hit, InteractionDistance))
        {	if(Hit.collider.GetComponent<GetItemName>() != null){
                    Hit.collider.GetComponent<GetItemName>().ShowName();
                }
                else if(Hit.collider.GetComponent<GetItemName>() == null){
                    msgTextInteract.text = string.Empty;
                }
                else if(Hit.collider == null){
                    msgTextInteract.text = string.Empty; 
                }
        }
       

            // The key checks use GetKeyUp, so the action fires on the frame the key is released,
            // not while it is held.
            if (Physics.Raycast(ray, out Hit, InteractionDistance) && Hit.collider.GetComponent<SearchLoot>() && CF2Input.GetKeyUp(InteractionKey))
		    {
		    	Hit.collider.GetComponent<SearchLoot>().SearchAndTakeLoot();
		    }
		   

            if (Physics.Raycast(ray, out Hit, InteractionDistance))
            {
            	 if(Hit.collider.GetComponent<TentDoor>() != null){
            	 	hand.enabled = true;
		    		if(!Hit.collider.GetComponent<TentDoor>().open && CF2Input.GetKeyUp(InteractionKey)){
		    			Hit.collider.GetComponent<TentDoor>().openzip();
		    		}
		    		// One release either opens or closes the door, not both in the same frame.
		    		else if(Hit.collider.GetComponent<TentDoor>().open && CF2Input.GetKeyUp(InteractionKey)){
		    			Hit.collider.GetComponent<TentDoor>().closezip();
		    		}
				}
                else if(Hit.collider.GetComponent<TentDoor>() == null){
                	hand.enabled = false;
                }	

                if (Physics.Raycast(ray, out Hit, InteractionDistance))
            	{
            	 if(Hit.collider.GetComponent<TentDoor>() != null){
		    		hand.enabled = true;
				}
                else if(Hit.collider.GetComponent<TentDoor>() == null){
                	hand.enabled = false;
                }	
            }	

            // Only this cast is limited to Layers, so a campfire, door or flap on a layer outside
            // the mask never sets IsOver, even when it is in reach.
            if (Physics.Raycast(ray, out Hit, InteractionDistance, Layers))
            {
               if(Hit.collider.GetComponent<SimpleCampfire>()){
               	IsOver = true;
                if (CF2Input.GetKeyUp(InteractionKey))
                    {
                        Hit.collider.GetComponent<SimpleCampfire>().Interaction();
                    }
               }
                    else if(Hit.collider.GetComponent<DoorScript>()){
                    IsOver = true;
           
                    if (CF2Input.GetKeyUp(InteractionKey))
                    {
                        Hit.collider.GetComponent<DoorScript>().Interaction();
                    }
                }
                    else if (Hit.collider.GetComponent<FlapScript>())
                {
                    IsOver = true;
                    if (CF2Input.GetKeyUp(InteractionKey))
                    {
                        Hit.collider.GetComponent<FlapScript>().Interaction();
                    }
                }
                
                else
                {
                    IsOver = false;
                }
            }

            else
            {
                // Something is in reach but not on Layers: the prompt goes, and the hand image is
                // left to the TentDoor checks above.
                IsOver = false;
            }
        }
            // Nothing in reach: the prompt, the hand and the item's name go.
            else
            {
                IsOver = false;
                hand.enabled = false;
                msgTextInteract.text = string.Empty;
            }
    }
}
