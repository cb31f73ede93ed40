using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace RS11SetupUtility
{
    /// <summary>
    /// Mono's SerialPort never raises DataReceived, which SerialRoutine.comPort_DataReceived
    /// depends on. While the open port has bytes to read, this raises the port's own
    /// DataReceived through Mono's internal SerialPort.OnDataReceived, so the handler runs as it
    /// would under .NET, on a thread other than the UI thread. Main starts it on Mono only.
    /// </summary>
    static class MonoDataReceivedPump
    {
        public static void Start()
        {
            MethodInfo raise = typeof(SerialPort).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == "OnDataReceived" && m.GetParameters()[0].ParameterType == typeof(SerialDataReceivedEventArgs));
            object args = typeof(SerialDataReceivedEventArgs).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0]
                .Invoke(new object[] { SerialData.Chars });

            new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        SerialPort port = SerialRoutine.globalRef.comPort;
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, new[] { args });
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        // The port was closed or replaced meanwhile; look again.
                    }
                    Thread.Sleep(20);
                }
            }) { IsBackground = true, Name = "DataReceived pump" }.Start();
        }
    }
}
