/*
 * Declares an internal class with no members in the plugin's State namespace.
 */
using DS.Function;
using DS.Properties;
using System.Windows.Forms;

namespace GALRALIX.Plugin.State
{
    class MovingTruckState
    {
    }
}
