// Test helpers: the KaPeR stand-in started on a free loopback port with a fresh database, the main window
// built as Program builds it, and the message boxes and dialogs that a test reads and closes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ImporterMeldaFen.Common.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImporterMeldaFen.Tests
{
    public sealed class SerwerKaPeR : IDisposable
    {
        private readonly Process proces;

        public SerwerKaPeR()
        {
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            Port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();

            // tests/bin/<konfiguracja>/net48 -> stubs/KaPeR/bin/<konfiguracja>/net10.0
            DirectoryInfo net48 = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            string dll = Path.Combine(net48.Parent.Parent.Parent.Parent.FullName, "stubs", "KaPeR", "bin", net48.Parent.Name, "net10.0", "KaPeR.dll");
            proces = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            proces.StandardOutput.ReadLine();
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            proces.Kill();
            proces.WaitForExit();
        }
    }

    /// <summary>GlowneOkno on a fresh stand-in, shown; every message box is recorded in Komunikaty and closed, and
    /// every other dialog is handed to the next action queued with PodczasDialogu.</summary>
    public sealed class Okno : IDisposable
    {
        public readonly SerwerKaPeR Serwer = new SerwerKaPeR();
        public readonly List<string> Komunikaty = new List<string>();
        public GlowneOkno Forma;
        private readonly Queue<Action<Form>> dialogi = new Queue<Action<Form>>();
        private readonly HashSet<Form> widziane = new HashSet<Form>();
        private readonly HashSet<Form> obsluzone = new HashSet<Form>();
        private ExceptionDispatchInfo bladDialogu;
        private readonly System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly SynchronizationContext poprzedniKontekst = SynchronizationContext.Current;

        public Okno(int firma = 1, int rodzaj = 1)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            zegar.Tick += ObsluzOkna;
            zegar.Start();
            Uruchom(firma, rodzaj);
        }

        /// <summary>As Program.Main: the cultures, then the window with the start arguments.</summary>
        public void Uruchom(int firma, int rodzaj)
        {
            Thread.CurrentThread.SetCultures();
            Forma = new GlowneOkno(new[] { "1", firma.ToString(), "127.0.0.1," + Serwer.Port, "KaPeR", "sa", "haslo", rodzaj.ToString() });
            Forma.Show();
            Application.DoEvents();
        }

        public T Pole<T>(string nazwa)
        {
            return Pole<T>(Forma, nazwa);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        public string Tekst(string etykieta)
        {
            return Pole<Control>(etykieta).Text;
        }

        public void Kliknij(string przycisk)
        {
            // the file dialog shows the same form each time
            widziane.Clear();
            obsluzone.Clear();
            // as a mouse click: the button takes the focus, then clicks
            Button button = Pole<Button>(przycisk);
            button.Focus();
            button.PerformClick();
            Application.DoEvents();
            if (bladDialogu != null)
                bladDialogu.Throw();
        }

        public void Klawisz(Keys klawisz)
        {
            Wywolaj(Forma, typeof(Control), "OnKeyDown", new KeyEventArgs(klawisz));
            Application.DoEvents();
        }

        public void KliknijWiersz(string siatka, int wiersz)
        {
            KliknijWiersz(Pole<GridControl>(siatka), wiersz);
        }

        /// <summary>A user's click on a row: the row becomes the selected one and the grid raises Click.</summary>
        public static void KliknijWiersz(GridControl siatka, int wiersz)
        {
            siatka.CurrentCell = siatka.Rows[wiersz].Cells.Cast<DataGridViewCell>().First(k => k.Visible);
            Wywolaj(siatka, typeof(Control), "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        public static object Wywolaj(object obiekt, Type typ, string metoda, params object[] argumenty)
        {
            try
            {
                return typ.GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, argumenty);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public TabPage Krok
        {
            get { return Pole<TabControl>("tabControl1").TabPages.Cast<TabPage>().Single(); }
        }

        public void PodczasDialogu(Action<Form> akcja)
        {
            dialogi.Enqueue(akcja);
        }

        public void CzekajNa(Func<bool> warunek)
        {
            DateTime koniec = DateTime.Now.AddSeconds(60);
            while (!warunek())
            {
                Assert.True(DateTime.Now < koniec, "czas minął");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Picks the transaction in row `wiersz` of the company's grid and goes on from the first step.</summary>
        public void WybierzTransakcje(int wiersz)
        {
            KliknijWiersz("gridControl_zrodlaZdefiniowane", wiersz);
            Kliknij("bImportuj");
        }

        /// <summary>From the configuration step: Importuj, then waits for the summary step.</summary>
        public void Importuj()
        {
            Kliknij("bImportuj");
            CzekajNa(() => Krok.Name == "tabPage_importPodsumowanie");
        }

        private void ObsluzOkna(object sender, EventArgs e)
        {
            // a dialog is handled on the tick after it is first seen, once it is fully shown
            foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f != Forma && f.Visible).ToList())
            {
                if (widziane.Add(okno) || !obsluzone.Add(okno))
                    continue;
                if (okno.Name == "XtraMessageBox")
                {
                    Komunikaty.Add(okno.Controls["tresc"].Text);
                    okno.Close();
                }
                else
                {
                    try
                    {
                                    dialogi.Dequeue()(okno);
                                }
                    catch (Exception ex)
                    {
                        bladDialogu = ExceptionDispatchInfo.Capture(ex);
                        okno.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        public void Dispose()
        {
            zegar.Stop();
            if (!Forma.IsDisposed)
                Forma.Close();
            Forma.Dispose();
            Serwer.Dispose();
            SynchronizationContext.SetSynchronizationContext(poprzedniKontekst);
        }
    }
}
