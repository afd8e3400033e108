/*
 * Holds one on/off flag, which stays false until set.
 */
namespace App.Records
{
/* ------------------------------------------------------------------- */
internal sealed class Toggles
{
    public Toggles()
    {
    }

    public bool Enabled = false;
}


}
