/*
 * One buff a player or a battle unit holds. The first commit only keeps these in lists
 * (Buff, PlayerData) and reads no field of them yet.
 */
public class BuffData
{
}
