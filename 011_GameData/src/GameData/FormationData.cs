namespace GameData
{
    /// <summary>
    /// One battle formation the player holds, keyed by its ID in PlayerData. The first commit only
    /// keeps these in PlayerData and reads no field of them yet.
    /// </summary>
    public class FormationData
    {
    }
}
