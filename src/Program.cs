/*
 * Runs the port-selection form and then, only if that form left a port in the shared model, the
 * main view, closing the port afterwards if it is still open.
 */
using System;
using System.Windows.Forms;

namespace SerialCommunicationApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SerialComModel serialComModel = new SerialComModel();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1(serialComModel));

            // Cancel or closing the first form leaves SerialPort null, so the main view is
            // skipped.
            if(serialComModel.SerialPort != null)
            {
                Application.Run(new AppMainView(serialComModel));
            }

            if (serialComModel.SerialPort != null && serialComModel.SerialPort.IsOpen)
            {
                    serialComModel.SerialPort.Close();
            }
        }
    }
}
