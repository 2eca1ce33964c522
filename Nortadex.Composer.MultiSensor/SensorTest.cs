namespace Nortadex.Composer.MultiSensor
{
    /// <summary>
    /// MultiSensor holds one of these; no member of it is called.
    /// </summary>
    public class SensorTest
    {
    }
}
