// Stand-in for the UnityScript runtime's built-in functions (not on these machines): the two
// number conversions that the game's scripts call.
namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        public static float parseFloat(float value) => value;

        /// <summary>Drops the fraction, as a cast to int does.</summary>
        public static int parseInt(float value) => (int)value;
    }
}
