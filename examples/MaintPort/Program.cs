// Example: the Commands library in MaintPort mode on one sensor card's maintenance port.
// Usage: mono MaintPortExample.exe PORT   (a pseudo-terminal needs LD_PRELOAD=stubs/ptyshim/libptyshim.so)
using System;
using Nortadex.Composer.Commands;
using Nortadex.Utilities.MsgQueue;

static class MaintPortExample
{
    static void Main(string[] args)
    {
        // Opens the port and turns the card's temperature broadcast off.
        var card = new Commands(Commands.MessageType.MaintPort, Constants.CommTypes.RS232,
            Constants.ProtocolTypes.NORTADEX, args[0], 9600, new MsgQueue(), new MsgQueue());
        string version = "";
        float temperature1 = 0, temperature2 = 0, setpoint = 0;
        int state = 0;

        card.Version(0, ref version);
        card.GetTemp(ref temperature1, ref temperature2);
        Console.WriteLine("version {0}, temperatures {1} / {2}", version, temperature1, temperature2);
        card.SetSetpointTemp1(47.5f);
        card.GetSetpointTemp1(ref setpoint);
        Console.WriteLine("heater 1 setpoint {0}", setpoint);
        card.Heater1Enable();
        card.Heater1State(ref state);
        Console.WriteLine("heater 1 on: state {0}", state);
        card.Heater1Disable();
        card.Heater1State(ref state);
        Console.WriteLine("heater 1 off: state {0}", state);
        card.Close();
    }
}
