/*
 * Defines the callback signature that receives a sender and GraphEventArgs data.
 */
using System.Windows.Forms;
using ZedGraph;

namespace Nortadex.Composer.MultiSensor
{
    public delegate void GraphEventHandler(object sender, GraphEventArgs e);
}
