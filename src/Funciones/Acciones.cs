using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using NAudio.CoreAudioApi;

namespace TrStreamServer.Funciones
{
    // Acciones que ejecutan los botones de la ventana y los comandos del mando remoto
    public static class Acciones
    {
        [DllImport("user32.dll")]
        static extern bool LockWorkStation();

        // Abre el navegador web predeterminado
        public static void Navegador()
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = "https://www.google.com",
                UseShellExecute = true
            });
        }

        // Abre el administrador de tareas a través del shell, que pide la elevación si hace falta
        public static void Administrador()
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = "taskmgr.exe",
                UseShellExecute = true
            });
        }

        // Abre la calculadora
        public static void Calculadora()
        {
            Process.Start("calc.exe");
        }

        // Silencia o reactiva el micrófono predeterminado
        public static void Silencio()
        {
            try
            {
                using (MMDeviceEnumerator enumerador = new MMDeviceEnumerator())
                using (MMDevice microfono = enumerador.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Console))
                {
                    microfono.AudioEndpointVolume.Mute = !microfono.AudioEndpointVolume.Mute;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo silenciar el micrófono: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        // Apaga el PC al momento
        public static void Apagar()
        {
            Process.Start("shutdown", "/s /t 0");
        }

        // Reinicia el PC al momento
        public static void Reiniciar()
        {
            Process.Start("shutdown", "/r /t 0");
        }

        // Bloquea la sesión
        public static void Bloquear()
        {
            LockWorkStation();
        }

        // Abre el canal del servidor: una regla de entrada del firewall para el puerto TCP en el que escucha MainWindow
        public static void Canal()
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = "netsh",
                    Arguments = "advfirewall firewall add rule name=\"TrStreamServer\" dir=in action=allow protocol=TCP localport=" + MainWindow.Port,
                    Verb = "runas",
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir el canal: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
