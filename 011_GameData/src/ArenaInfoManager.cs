/*
 * Arena state the client keeps. isEnteringGame is set once the game server has been entered (or
 * re-entered), so that arena data is not requested again on its own while the game resumes.
 */
public class ArenaInfoManager
{
    public bool isEnteringGame;
}
