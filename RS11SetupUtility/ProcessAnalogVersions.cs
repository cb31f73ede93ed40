/*
 * Each construction stores the new instance in the static globalRef, so it holds the latest one.
 */
using System.Windows.Forms;
using System.IO.Ports;


namespace RS11SetupUtility
{
    class ProcessAnalogVersions
    {
        public static ProcessAnalogVersions globalRef;

        public ProcessAnalogVersions()
        {
            globalRef = this;

        }
    }
}
