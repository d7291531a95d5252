/*
 * A spell's level and rank, as the server reports them for one owned spell.
 */
public class LvAndRank
{
    public int lv;
    public int rank;

    public LvAndRank()
    {
    }

    public LvAndRank(int lv, int rank)
    {
        this.lv = lv;
        this.rank = rank;
    }
}
