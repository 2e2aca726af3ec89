/*
 * Drives the manager through reflection, one Update per frame, and checks where the player ends
 * up. xUnit builds a new instance per test, so each test gets a new manager and player with Start
 * already run, while Input and the list of made GameObjects are static and carry over between
 * tests. Frame sets the held keys before Update, so calling it with no keys releases them.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class MoveTests
{
    GameManager manager = new GameObject("GameManger").AddComponent<GameManager>();
    Player player = new GameObject("Player").AddComponent<Player>();

    public MoveTests()
    {
        this.manager.getPlayer = this.player;
        this.Call("Start");
    }

    void Call(string name)
    {
        // Only the manager's method runs, and a missing one throws, unlike Program's Call, which
        // skips it.
        typeof(GameManager).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.manager, null);
    }

    Vector3 Frame(params KeyCode[] keys)
    {
        Input.SetKeys(keys);
        this.Call("Update");
        return this.player.gameObject.transform.position;
    }

    void AssertOn(int x, int y)
    {
        Assert.Equal((x, y), (this.player.posX, this.player.posY));
        Assert.Equal(new Vector3(x, y), this.player.gameObject.transform.position);
    }

    [Theory]
    [InlineData(KeyCode.W, 0, 1)]
    [InlineData(KeyCode.D, 1, 0)]
    [InlineData(KeyCode.S, 0, -1)]
    [InlineData(KeyCode.A, -1, 0)]
    public void TapMovesOneCell(KeyCode key, int x, int y)
    {
        Assert.Equal("GameManger", this.player.gameManager.name);
        this.Frame(key);
        this.Frame();
        this.AssertOn(x, y);
    }

    [Fact]
    public void HeldKeyEasesAndStaysWithinOneCell()
    {
        // The expected values fit easing a tenth of the remaining distance per frame: 0.1, then
        // 0.1 + 0.9 × 0.1 = 0.19.
        Assert.Equal(0.1, this.Frame(KeyCode.W).y, 5);
        Assert.Equal(0.19, this.Frame(KeyCode.W).y, 5);
        for (int frame = 0; frame < 500; frame++)
        {
            Assert.True(this.Frame(KeyCode.W).y <= 1);
        }
        Assert.Equal(0, this.player.posY);
        this.Frame();
        this.AssertOn(0, 1);
    }

    [Fact]
    public void TwoKeysHeldTogether()
    {
        this.Frame(KeyCode.W);
        Assert.Equal(new Vector3(0.1f, 0), this.Frame(KeyCode.W, KeyCode.D));
        this.Frame();
        this.AssertOn(1, 0);
        this.Frame(KeyCode.W, KeyCode.D);
        this.Frame(KeyCode.D);
        this.Frame();
        this.AssertOn(2, 1);
    }
}
