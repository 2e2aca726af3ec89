using UnityEngine;

public partial class Player: MonoBehaviour
{
    public void start() {
        this.gameManager = GameObject.Find("GameManger");
        this.posX = 0;
        this.posY = 0;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /*
     * this function is for move to the next position
     */
    public void moveWay() {
        // Each call covers a tenth of the remaining gap, so the slide eases in and its speed
        // depends on frame rate.
        gameObject.transform.position = Vector3.Lerp(gameObject.transform.position,this.targetPosition,0.1f);
    }
    /*
    * function for reset the postion of the player 
    */ 
    public void resetPostion() {
        gameObject.transform.position = targetPosition;
        // The casts drop the fraction, so posX and posY stay whole cell numbers.
        this.posX = (int)this.targetPosition.x;
        this.posY = (int)this.targetPosition.y;
    }
    /*
    * function for checking if there is block altering the movement of the player
    */
    public void blockMove(string direction) {
        // Puts the player back on its stored cell; the direction argument is never read.
        gameObject.transform.position = new Vector3(this.posX,this.posY,0);
    }
}
