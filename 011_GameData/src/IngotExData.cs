/*
 * The diamond-to-money exchange as the server last reported it: how many exchanges are done and
 * allowed, what the next one costs and gives, and whether one was made.
 */
public class IngotExData
{
    public int consumeIngot;
    public int exchangedNumber;
    public int exchangeMaxNumber;
    public int getMoney;
    public int extraGetMoney;
    public bool isExchange;
    public int curExchangeTimes;
}
