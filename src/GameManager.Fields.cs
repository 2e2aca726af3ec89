public partial class GameManager
{
    /// <summary>
    /// Must be assigned before Start runs; Program and the tests both do.
    /// </summary>
    public Player getPlayer;
}
