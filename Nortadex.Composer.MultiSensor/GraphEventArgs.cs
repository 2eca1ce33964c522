/*
 * Carries a pair of doubles, an index and a reading, as event data; the constructor sets both
 * once, and the read-only properties only return them.
 */
using System;
using ZedGraph;
using System.Windows.Forms;

namespace Nortadex.Composer.MultiSensor
{
    public class GraphEventArgs : System.EventArgs
    {
        private double index, reading;

        public GraphEventArgs(double index, double reading)
        {
            this.index = index;
            this.reading = reading;
        }

        public double Index
        {
            get { return index; }
        }

        public double Reading
        {
            get { return reading; }
        }
    }
}
