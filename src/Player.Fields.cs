/*
 * Player state: a scene object, integer cell coordinates and a vector.
 */
using UnityEngine;

public partial class Player
{
    public GameObject gameManager;
    public int posX;
    public int posY;
    public Vector3 targetPosition;
}
