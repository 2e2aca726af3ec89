/*
 * Moves the player one grid cell per W/S/A/D keypress through the Player behind getPlayer. For
 * each key, pressing it snaps the player onto its stored cell (posX, posY). Holding it eases the
 * player toward the neighbouring cell each frame. Releasing it snaps the player onto that cell and
 * stores it as the new posX and posY.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Sets posX and posY to 0, which every target below is built from.
        this.getPlayer.start();
    }

    // controle the move of the player
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.W))
        {
            // Snaps the transform to (posX, posY, 0), discarding any half-finished easing from an
            // earlier key.
            this.getPlayer.blockMove("up");
        }
        if (Input.GetKey(KeyCode.W))
        {
            // posY only changes on release, so the target stays one cell up while the key is held.
            // The two-argument constructor leaves z at 0.
            this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX,this.getPlayer.posY + 1);
            // Lerp covers 10% of the remaining distance each frame, so y goes 0.1, 0.19, 0.271
            // toward 1 and never quite arrives.
            this.getPlayer.moveWay();
        }
        if (Input.GetKeyUp(KeyCode.W))
        {
            // On the release frame the held branch above is skipped. If any key is still down,
            // this resets the target to this key's cell before snapping.
            if (Input.anyKey)
            {
                this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX,this.getPlayer.posY + 1);
            }
            // Moves the player onto the target and truncates x and y into posX and posY; a target
            // of (0, 1) gives posY 1.
            this.getPlayer.resetPostion();
        }
        
        // down move
        if (Input.GetKeyDown(KeyCode.S))
        {
            this.getPlayer.blockMove("down");
        }
        if (Input.GetKey(KeyCode.S))
        {
            this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX,this.getPlayer.posY - 1);
            this.getPlayer.moveWay();
        }
        if (Input.GetKeyUp(KeyCode.S))
        {
            if (Input.anyKey)
            {
                this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX,this.getPlayer.posY - 1);
            }
            this.getPlayer.resetPostion();
        }

        // left move
        if (Input.GetKeyDown(KeyCode.A))
        {
            this.getPlayer.blockMove("left");
        }
        if (Input.GetKey(KeyCode.A))
        {
            this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX - 1,this.getPlayer.posY);
            this.getPlayer.moveWay();
        }
        if (Input.GetKeyUp(KeyCode.A))
        {
            if (Input.anyKey)
            {
                this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX - 1,this.getPlayer.posY);
            }
            this.getPlayer.resetPostion();
        }

        // right move
        if (Input.GetKeyDown(KeyCode.D))
        {
            this.getPlayer.blockMove("right");
        }
        if (Input.GetKey(KeyCode.D))
        {
            // Keys are checked in fixed order W, S, A, D; with two released together, the later
            // one sets the target used at release.
            this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX + 1,this.getPlayer.posY);
            this.getPlayer.moveWay();
        }
        if (Input.GetKeyUp(KeyCode.D))
        {
            if (Input.anyKey)
            {
                this.getPlayer.targetPosition = new Vector3(this.getPlayer.posX + 1,this.getPlayer.posY);
            }
            this.getPlayer.resetPostion();
        }
        
    }
}
