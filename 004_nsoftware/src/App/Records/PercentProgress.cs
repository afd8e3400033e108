/*
 * Turns a completed count into an integer percentage of Total and keeps the last result.
 */
namespace App.Records
{
/* ------------------------------------------------------------------- */
internal sealed class PercentProgress
{
    public PercentProgress()
    {
    }

    internal int ComputePercent(long done)
    {
        // With no total or no progress the previous result is returned, which starts at -1; 50 of
        // 200 gives 25.
        if (Total > 0 && done > 0)
        {
            lastPercent = (int)(100 * done / Total);
        }
        return lastPercent;
    }

    internal long Total = 0;
    private int lastPercent = -1;
}


}
