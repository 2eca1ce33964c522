/*
 * Holds the flag values passed to SetThreadExecutionState; ES_CONTINUOUS is OR-ed with the others
 * to keep them in force.
 */
namespace Nortadex.Composer.MultiSensor
{
    /// <summary>
    /// Flags for SetThreadExecutionState (kernel32).
    /// </summary>
    public static class NativeDisplayFlags
    {
        public const uint ES_SYSTEM_REQUIRED = 0x00000001;
        public const uint ES_DISPLAY_REQUIRED = 0x00000002;
        public const uint ES_CONTINUOUS = 0x80000000;
    }
}
