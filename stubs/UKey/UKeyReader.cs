// Stand-in for the U-key (USB licence dongle) reader. No dongle is attached to this machine and
// none can be made, so every look-up finds no key.
namespace UKey
{
    public static class UKeyReader
    {
        /// <summary>Number of U-keys plugged in.</summary>
        public static int FindKeys()
        {
            return 0;
        }
    }
}
