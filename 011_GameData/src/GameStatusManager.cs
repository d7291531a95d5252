/// <summary>
/// The game's top-level states that the network replies switch between.
/// </summary>
public enum GameState
{
    GAME_STATE_NONE = 0,
    GAME_STATE_ROLE_CREATE,
    GAME_STATE_PORT,
    GAME_STATE_HOME,
}

/// <summary>
/// Keeps the current game state. Entering role creation (the account has no role yet, or an
/// invitation code was accepted) opens UI_CreatRole for the player's name; the port and home
/// states are only recorded, their screens are opened by the replies that set them.
/// </summary>
public class GameStatusManager : Singleton<GameStatusManager>
{
    public GameState GameState = GameState.GAME_STATE_NONE;
    public GameState MGameNextState = GameState.GAME_STATE_NONE;

    public void SetGameState(GameState state)
    {
        GameState = state;
        if (state == GameState.GAME_STATE_ROLE_CREATE)
        {
            UIWindowMgr.hideWaiting();
            UIWindowMgr.HideLoading();
            UIWindowMgr.open<UI_CreatRole>((obj) => {
                obj.ShowCreateName(UI_CreatRole.NameType.PlayerName);
            });
        }
    }
}
