using UnityEngine;
using UnityEngine.UI;

public class JoinButton : MonoBehaviour
{

    //Player Sprites 
    public Sprite[] pSprites;

    private Image image;

    private int playerCount;
    public int PlayerCount
    {
        get
        {
            return playerCount;
        }
        set
        {
            playerCount = value;
            // Only 2 and 3 change the icon on child index 1, so pSprites needs at least two
            // entries.
            switch (playerCount)
            {
                case 2:
                    transform.GetChild(1).GetComponent<Image>().sprite = pSprites[0];
                    break;
                case 3:
                    transform.GetChild(1).GetComponent<Image>().sprite = pSprites[1];
                    break;
            }
        }
    }
    // Use this for initialization
    void Start()
    {
        //Image Component of the button
        image = GetComponent<Image>();

    }

    // Update is called once per frame
    void Update()
    {
        // The icon follows the room named like this button, if it holds two or three players.
        foreach (RoomInfo room in PhotonNetwork.GetRoomList())
        {
            if (room.name != name) continue;
            if (room.playerCount == 2)
            {
                PlayerCount = 2;
            }
            if (room.playerCount == 3)
            {
                PlayerCount = 3;
            }
        }
    } //end of Update()

    public void JoinSelected(Button button) //as well as the passed in button itself!
    {
        //Only Join OnButtonClick that if the room is available
        if (!CreateOrJoin.instance.start)
        {
            // Joins the room whose name matches the clicked button's GameObject name.
            PhotonNetwork.JoinRoom(button.name);
            //Disable Available Room Text
            CreateOrJoin.instance.availabeRoomText.enabled = false;
        }
        else
        {
            Debug.Log("Wait for rooms");
        }

    } // end of JoinSelected

} // end of JoinButton
