using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using Input = System.Windows.Input;
using NAudio.CoreAudioApi;
using Microsoft.Win32;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;
using Clipboard = System.Windows.Clipboard;
using ContextMenu = System.Windows.Controls.ContextMenu;
using DataFormats = System.Windows.DataFormats;
using DragDropEffects = System.Windows.DragDropEffects;
using DragEventArgs = System.Windows.DragEventArgs;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = System.Windows.MessageBox;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using NotifyIcon = System.Windows.Forms.NotifyIcon;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using RadioButton = System.Windows.Controls.RadioButton;
using SaveFileDialog = Microsoft.Win32.SaveFileDialog;
using Task = System.Threading.Tasks.Task;
using TextBox = System.Windows.Controls.TextBox;
using Window = System.Windows.Window;
using System.Windows.Threading;
using TrStreamServer.Properties;
using System.Security.Principal;
using TrStreamServer.Funciones;

namespace TrStreamServer
{
    public partial class MainWindow : Window
    {
        private enum VirtualKeyCodes : byte
        {
            VK_LWIN = 0x5B
        }

        private enum VirtualKeyCodes2 : byte
        {

            VK_MULTIPLY = 0x27
        }

        private enum VirtualKeyLeft : byte
        {
            VK_LEFT = 0x25
        }

        private enum VirtualKeyRight : byte
        {
            VK_RIGHT = 0x27
        }
        private enum VirtualKeyMediaPrevTrack : byte
        {
            VK_MEDIA_PREV_TRACK = 0xB1
        }

        private enum VirtualKeyMediaPlayPause : byte
        {
            VK_MEDIA_PLAY_PAUSE = 0xB3
        }

        private enum VirtualKeyMediaStop : byte
        {
            VK_MEDIA_STOP = 0xB2
        }
        private enum VirtualKeyMediaNextTrack : byte
        {
            VK_MEDIA_NEXT_TRACK = 0xB0
        }

        private enum VirtualKeyVolumeUp : byte
        {
            VK_VOLUME_UP = 0xAF
        }

        private enum VirtualKeyVolumeDown : byte
        {
            VK_VOLUME_DOWN = 0xAE
        }
        private enum VirtualKeyVolumeMute : byte
        {
            VK_VOLUME_MUTE = 0xAD
        }

        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

        [DllImport("user32.dll")]
        static extern int MapVirtualKey(uint uCode, uint uMapType);

        NotifyIcon notifyIcon;

        internal const int Port = 12345;
        private TcpListener server;

        // Definir constantes para eventos de teclado
        private const int KEYEVENTF_KEYDOWN = 0x0000;
        private const int KEYEVENTF_KEYUP = 0x0002;


        public MainWindow()
        {
            InitializeComponent();
            StartServer();

            // Configurar el icon
            notifyIcon = new NotifyIcon();
            notifyIcon.Icon = new Icon(Application.GetResourceStream(new Uri("/TrStreamServer;component/Resources/iconico.ico", UriKind.Relative)).Stream);
            notifyIcon.Text = "Tu Aplicación";
            notifyIcon.Visible = false;

            // Configurar el menú contextual
            ContextMenu contextMenu = new ContextMenu();
            MenuItem exitMenuItem = new MenuItem { Header = "Salir" };
            exitMenuItem.Click += (sender, e) => Close();
            contextMenu.Items.Add(exitMenuItem);

            // Configurar el evento MouseUp del icon
            notifyIcon.MouseUp += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenu.IsOpen = true;
                }
            };

            // Configurar el evento DoubleClick del icon
            notifyIcon.DoubleClick += (sender, e) =>
            {
                Show();
                WindowState = WindowState.Normal;
                notifyIcon.Visible = false;
            };

            // Quitar el icono de la bandeja al cerrar la aplicación
            Closed += (sender, e) => notifyIcon.Dispose();

            // Mostrar la ventana cuando se cargue
            Loaded += (sender, e) =>
            {
                Show();
                WindowState = WindowState.Normal;
            };
        }


        private void Window_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {

            Hide();
            notifyIcon.Visible = true;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }







        private void ConseguirIp_Click(object sender, RoutedEventArgs e)
        {

            Acciones.Canal();
            string hostName = Dns.GetHostName(); // Obtiene el nombre de host
            foreach (var ip in Dns.GetHostAddresses(hostName)) // Obtiene las direcciones IP asociadas a ese nombre de host
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) // Solo queremos las direcciones IPv4
                {
                    ipLabel.Content = ip.ToString(); // Muestra la dirección IP en el Label
                    return; // Termina la función una vez que se ha encontrado la dirección IP
                }
            }
        }



        public void StartServer()
        {
            try
            {
                // Configura el servidor TCP en todas las interfaces de red
                server = new TcpListener(IPAddress.Any, Port);
                server.Start(); // Comienza a escuchar en todas las interfaces de red disponibles

                // Inicia un hilo para escuchar las conexiones entrantes
                ListenForClients();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error starting server: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void ListenForClients()
        {
            Thread listenerThread = new Thread(() =>
            {
                while (true)
                {
                    // Acepta la conexión de un cliente
                    using (TcpClient client = server.AcceptTcpClient())
                    {
                        using (StreamReader reader = new StreamReader(client.GetStream()))
                        {
                            string data;
                            try
                            {
                                data = reader.ReadLine();
                            }
                            catch (IOException)
                            {
                                // El cliente cortó la conexión mientras se leía: se espera al siguiente
                                continue;
                            }
                            if (data == "F5")
                            {
                                AbrirCarpeta();
                                Dispatcher.Invoke(() => AddMessage("AbrirCarpeta"));

                            }
                            else if (data == "Win")
                            {
                                Acciones.Navegador();
                                Dispatcher.Invoke(() => AddMessage("Navegador"));
                              


                            }
                            else if (data == "P")
                            {
                                AbrirArchivo();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }
                            else if (data == "L")
                            {
                                Acciones.Administrador();
                                Dispatcher.Invoke(() => AddMessage("Admin de tareas"));
                            }
                            else if (data == "K")
                            {
                                AbrirAplicacion();
                                Dispatcher.Invoke(() => AddMessage("AbrirAplicacion"));
                            }
                            else if (data == "I")
                            {
                                Acciones.Calculadora();
                                Dispatcher.Invoke(() => AddMessage("Calculadora"));
                            }
                            else if (data == "O")
                            {
                                SimulateLeftArrowKey();
                                Dispatcher.Invoke(() => AddMessage("Flecha Izquierda"));
                            }
                            else if (data == "U")
                            {
                                Acciones.Silencio();
                                Dispatcher.Invoke(() => AddMessage("Mic Off"));
                            }
                            else if (data == "Y")
                            {
                                SimulateRightArrowKey();
                                Dispatcher.Invoke(() => AddMessage("Flecha Derecha"));
                            }
                            else if (data == "T")
                            {
                                SimulateVolumeUpKey();
                                Dispatcher.Invoke(() => AddMessage("+"));
                            }
                            else if (data == "R")
                            {
                                SimulateVolumeMuteKey();
                                Dispatcher.Invoke(() => AddMessage("Sonido Off"));
                            }
                            else if (data == "E")
                            {
                                SimulateVolumeDownKey();
                                Dispatcher.Invoke(() => AddMessage("-"));

                            }
                            else if (data == "W")
                            {
                                Acciones.Apagar();
                                Dispatcher.Invoke(() => AddMessage("Apagar"));

                            }
                            else if (data == "Q")
                            {
                                Acciones.Reiniciar();
                                Dispatcher.Invoke(() => AddMessage("Reiniciar"));

                            }
                            else if (data == "A")
                            {
                                Acciones.Bloquear();
                                Dispatcher.Invoke(() => AddMessage("Bloquear"));
                            }

                            else if (data == "S")
                            {
                                AbrirArchivo1();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }

                            else if (data == "D")
                            {
                                AbrirArchivo2();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }

                            else if (data == "F")
                            {
                                AbrirArchivo3();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }

                            else if (data == "G")
                            {
                                AbrirArchivo4();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }

                            else if (data == "H")
                            {
                                AbrirArchivo5();
                                Dispatcher.Invoke(() => AddMessage("AbrirArchivo"));

                            }


                            else if (data == "Z")
                            {
                                SimulatePreviousTrackKey();
                                Dispatcher.Invoke(() => AddMessage("Anterior"));
                            }

                            else if (data == "X")
                            {
                                SimulatePlayPauseKey();
                                Dispatcher.Invoke(() => AddMessage("Pausa"));
                            }

                            else if (data == "C")
                            {
                                SimulateStopKey();
                                Dispatcher.Invoke(() => AddMessage("Stop"));
                            }

                            else if (data == "V")
                            {
                                SimulateNextTrackKey();
                                Dispatcher.Invoke(() => AddMessage("Siguiente"));
                            }


                        }
                    }
                }
            });
            listenerThread.IsBackground = true;
            listenerThread.Start();
        }



        private void AddMessage(string message)
        {
            Caja.AppendText(message + Environment.NewLine);

        }







        private void SimulateKeyPress(Input.Key key)
        {
            int virtualKey = KeyInterop.VirtualKeyFromKey(key);
            int scanCode = MapVirtualKey((uint)virtualKey, 0);

            keybd_event((byte)virtualKey, (byte)scanCode, KEYEVENTF_KEYDOWN, 0);
            keybd_event((byte)virtualKey, (byte)scanCode, KEYEVENTF_KEYUP, 0);
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string hostName = Dns.GetHostName(); // Obtiene el nombre de host
            foreach (var ip in Dns.GetHostAddresses(hostName)) // Obtiene las direcciones IP asociadas a ese nombre de host
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) // Solo queremos las direcciones IPv4
                {
                    ipLabel.Content = ip.ToString(); // Muestra la dirección IP en el Label
                    return; // Termina la función una vez que se ha encontrado la dirección IP
                }
            }
        }


        private void SimulateWindowsKey()
        {
            keybd_event((byte)VirtualKeyCodes.VK_LWIN, 0, KEYEVENTF_KEYDOWN, 0);
            keybd_event((byte)VirtualKeyCodes.VK_LWIN, 0, KEYEVENTF_KEYUP, 0);
        }



        private void SimulateAsteriskKey()
        {
            // Simula la pulsación de la tecla de flecha derecha (0x27)
            keybd_event((byte)VirtualKeyCodes2.VK_MULTIPLY, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla de flecha derecha (0x27)
            keybd_event((byte)VirtualKeyCodes2.VK_MULTIPLY, 0, KEYEVENTF_KEYUP, 0);
        }




        //Pulsa flecha izquierda
        private void SimulateLeftArrowKey()
        {
            // Simula la pulsación de la flecha izquierda (0x25)
            keybd_event((byte)VirtualKeyLeft.VK_LEFT, 0, KEYEVENTF_KEYDOWN, 0);
            keybd_event((byte)VirtualKeyLeft.VK_LEFT, 0, KEYEVENTF_KEYUP, 0);
        }

        //Pulsa flecha derecha
        private void SimulateRightArrowKey()
        {
            // Simula la pulsación de la flecha derecha (0x27)
            keybd_event((byte)VirtualKeyRight.VK_RIGHT, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la flecha derecha (0x27)
            keybd_event((byte)VirtualKeyRight.VK_RIGHT, 0, KEYEVENTF_KEYUP, 0);
        }

        //Pulsa Anterior
        private void SimulatePreviousTrackKey()
        {
            // Simula la pulsación de la tecla de pista anterior (0xB1)
            keybd_event((byte)VirtualKeyMediaPrevTrack.VK_MEDIA_PREV_TRACK, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla de pista anterior (0xB1)
            keybd_event((byte)VirtualKeyMediaPrevTrack.VK_MEDIA_PREV_TRACK, 0, KEYEVENTF_KEYUP, 0);
        }

        //Pulsa Pausa
        private void SimulatePlayPauseKey()
        {
            // Simula la pulsación de la tecla reproducir/pausa (0xB3)
            keybd_event((byte)VirtualKeyMediaPlayPause.VK_MEDIA_PLAY_PAUSE, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla reproducir/pausa (0xB3)
            keybd_event((byte)VirtualKeyMediaPlayPause.VK_MEDIA_PLAY_PAUSE, 0, KEYEVENTF_KEYUP, 0);
        }

        //Pulsa Stop
        private void SimulateStopKey()
        {
            // Simula la pulsación de la tecla stop (0xB2)
            keybd_event((byte)VirtualKeyMediaStop.VK_MEDIA_STOP, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla stop (0xB2)
            keybd_event((byte)VirtualKeyMediaStop.VK_MEDIA_STOP, 0, KEYEVENTF_KEYUP, 0);
        }

        //Siguiente
        private void SimulateNextTrackKey()
        {
            // Simula la pulsación de la tecla de pista siguiente (0xB0)
            keybd_event((byte)VirtualKeyMediaNextTrack.VK_MEDIA_NEXT_TRACK, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla de pista siguiente (0xB0)
            keybd_event((byte)VirtualKeyMediaNextTrack.VK_MEDIA_NEXT_TRACK, 0, KEYEVENTF_KEYUP, 0);
        }

        //Subir volumen
        private void SimulateVolumeUpKey()
        {
            // Simula la pulsación de la tecla subir volumen (0xAF)
            keybd_event((byte)VirtualKeyVolumeUp.VK_VOLUME_UP, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla subir volumen (0xAF)
            keybd_event((byte)VirtualKeyVolumeUp.VK_VOLUME_UP, 0, KEYEVENTF_KEYUP, 0);
        }

        //Bajar volumen
        private void SimulateVolumeDownKey()
        {
            // Simula la pulsación de la tecla bajar volumen (0xAE)
            keybd_event((byte)VirtualKeyVolumeDown.VK_VOLUME_DOWN, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla bajar volumen (0xAE)
            keybd_event((byte)VirtualKeyVolumeDown.VK_VOLUME_DOWN, 0, KEYEVENTF_KEYUP, 0);
        }

        //Sonido off
        private void SimulateVolumeMuteKey()
        {
            // Simula la pulsación de la tecla silenciar volumen (0xAD)
            keybd_event((byte)VirtualKeyVolumeMute.VK_VOLUME_MUTE, 0, KEYEVENTF_KEYDOWN, 0);

            // Simula la liberación de la tecla silenciar volumen (0xAD)
            keybd_event((byte)VirtualKeyVolumeMute.VK_VOLUME_MUTE, 0, KEYEVENTF_KEYUP, 0);
        }




        //Seleccion y apertura de carpeta

        private void selCarpeta_Click(object sender, RoutedEventArgs e)
        {
            LocalizarCarpeta();

        }



        private void abriCarpeta_Click(object sender, RoutedEventArgs e)
        {
            AbrirCarpeta();
        }

        private void AbrirArchivo()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }

        private void AbrirArchivo1()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath4;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath4 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }

        private void AbrirArchivo2()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath5;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath5 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }
        private void AbrirArchivo3()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath6;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath6 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }

        private void AbrirArchivo4()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath7;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath7 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }

        private void AbrirArchivo5()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath8;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath8 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione un archivo válido.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }
        private void AbrirAplicacion()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath3;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        });

                        // Guardar la ruta del archivo seleccionado en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath3 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se puede abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione una Aplicacion válida.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            });


        }





        //Abre las ventanas localizar (menu contextual)
        public void LocalizarArchivo()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }

        public void LocalizarArchivo1()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }
        public void LocalizarArchivo2()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }

        public void LocalizarArchivo3()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }

        public void LocalizarArchivo4()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }

        public void LocalizarArchivo5()
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    FilePathTextBox.Text = openFileDialog.FileName;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo abrir el archivo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
        }


        private void AbrirCarpeta()
        {

            Application.Current.Dispatcher.InvokeAsync(() =>
            {
                FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath2;
                string filePath = FilePathTextBox.Text;

                if (!string.IsNullOrEmpty(filePath))
                {
                    try
                    {
                        Process.Start("explorer.exe", filePath);

                        // Guardar la ruta de la carpeta seleccionada en la configuración
                        TrStreamServer.Properties.Settings.Default.FilePath2 = filePath;
                        TrStreamServer.Properties.Settings.Default.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("No se pudo abrir la carpeta: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Por favor, seleccione una carpeta válida.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            });
        }

        public void LocalizarCarpeta()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.FileName = "Select a Folder";
            dialog.Filter = "Folder|*.*";
            dialog.CheckFileExists = false;
            dialog.CheckPathExists = true;
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == true)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    FilePathTextBox.Text = System.IO.Path.GetDirectoryName(dialog.FileName);
                });
            }
        }



        public void Predeterminado()
        {
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.Save();
            MessageBox.Show("Configuraciones restablecidas a los valores predeterminados.");

        }


        //Menu contextuales por los botones
        private void Boton1_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {


            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona la carpeta que quieras abrir.");
                LocalizarCarpeta();
                string filePath1 = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath2 = filePath1;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }

        private void Boton1_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath2;


        }

        private void Boton1_Click(object sender, RoutedEventArgs e)
        {
            AbrirCarpeta();
        }



        private void Boton2_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo();
        }

        private void Boton2_MouseEnter(object sender, MouseEventArgs e)
        {


            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath;
        }

        private void Boton2_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {


            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                LocalizarArchivo();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }

        private void Boton3_Click(object sender, RoutedEventArgs e)
        {
            AbrirAplicacion();
        }

        private void Boton3_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath3;
        }

        private void Boton3_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {


            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación para abrir despues.");
                LocalizarArchivo();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath3 = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }

        }

        private void Boton4_Click(object sender, RoutedEventArgs e)
        {
            Acciones.Navegador();
        }

        private void Boton4_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void Boton4_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void Boton5_Click(object sender, RoutedEventArgs e)
        {
            Acciones.Administrador();
        }

        private void Boton5_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void Boton5_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void Boton6_Click(object sender, RoutedEventArgs e)
        {
            Acciones.Calculadora();
        }

        private void Boton6_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void Boton6_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {

            Predeterminado();
        }

        private void Boton10_Click(object sender, RoutedEventArgs e)
        {
            SimulateVolumeUpKey();
        }

        private void Boton11_Click(object sender, RoutedEventArgs e)
        {
            SimulateVolumeMuteKey();
        }



        private void Boton8_Click(object sender, RoutedEventArgs e)
        {
            Acciones.Silencio();
        }

        private void Boton9_Click(object sender, RoutedEventArgs e)
        {
            SimulateRightArrowKey();
        }

        private void Boton7_Click(object sender, RoutedEventArgs e)
        {
            SimulateLeftArrowKey();
        }

        private void Boton12_Click(object sender, RoutedEventArgs e)
        {
            SimulateVolumeDownKey();
        }

        private void Boton20_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo5();
        }

        private void Boton20_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath8;
        }

        private void Boton20_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                LocalizarArchivo3();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath8 = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }

        private void Boton19_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo4();
        }

        private void Boton19_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath7;
        }

        private void Boton19_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            {

                if (e.ClickCount == 1)
                {
                    MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                    LocalizarArchivo3();
                    string filePath = FilePathTextBox.Text;

                    // Guardar la ruta del archivo seleccionado en la configuración
                    TrStreamServer.Properties.Settings.Default.FilePath7 = filePath;
                    TrStreamServer.Properties.Settings.Default.Save();
                }
            }
        }

        private void Boton18_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo3();
        }

        private void Boton18_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath6;
        }

        private void Boton18_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                LocalizarArchivo3();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath6 = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }

        private void Boton17_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo2();
        }

        private void Boton17_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath5;
        }

        private void Boton17_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                LocalizarArchivo2();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath5 = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }

        private void Boton16_Click(object sender, RoutedEventArgs e)
        {
            AbrirArchivo1();
        }

        private void Boton16_MouseEnter(object sender, MouseEventArgs e)
        {
            FilePathTextBox.Text = TrStreamServer.Properties.Settings.Default.FilePath4;
        }

        private void Boton16_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1)
            {
                MessageBox.Show("Selecciona una aplicación o archivo para abrir despues.");
                LocalizarArchivo1();
                string filePath = FilePathTextBox.Text;

                // Guardar la ruta del archivo seleccionado en la configuración
                TrStreamServer.Properties.Settings.Default.FilePath4 = filePath;
                TrStreamServer.Properties.Settings.Default.Save();
            }
        }
    }
}
