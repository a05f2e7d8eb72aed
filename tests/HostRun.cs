using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PassHost;
using Xunit;

// The framework keeps its add-in list in static state: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>Runs the host stand-in as its command line does, on the add-ins built beside the
    /// tests, with a data folder of its own.</summary>
    public class HostRun
    {
        public static readonly string AddInFolder = Path.GetDirectoryName(typeof(HostRun).Assembly.Location);

        public int ExitCode;
        public string Output;
        public Host Host;

        public static HostRun Run(params string[] args)
        {
            return RunIn(NewFolder(), args);
        }

        public static HostRun RunIn(string dataFolder, params string[] args)
        {
            // Mono's WindowsFormsSynchronizationContext posts every callback (a BackgroundWorker's
            // completion, ...) to one control, made on the thread of the process's first control:
            // an earlier test's thread, ended or out of its loop. The host runs on one thread: the
            // control is made anew on the thread that runs the command.
            FieldInfo invoke = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            if (invoke != null && ((Control)invoke.GetValue(null)).InvokeRequired)
            {
                Control control = new Control();
                control.CreateControl();
                invoke.SetValue(null, control);
            }
            StringWriter output = new StringWriter();
            HostRun run = new HostRun();
            run.Host = new Host(AddInFolder, dataFolder, output);
            // A dialog its test left open would keep the run waiting for ever: after three minutes
            // the open forms are closed, and the test fails on what the run did not do.
            using (new System.Threading.Timer(state => CloseForms(), null, TimeSpan.FromMinutes(3), TimeSpan.FromSeconds(5)))
                run.ExitCode = run.Host.Run(args);
            run.Output = output.ToString();
            return run;
        }

        /// <summary>Closes every open form (from any thread: each closes on its own).</summary>
        public static void CloseForms()
        {
            try
            {
                foreach (Form form in OpenForms())
                {
                    if (form.IsHandleCreated)
                        form.BeginInvoke(new Action(form.Close));
                }
            }
            catch (InvalidOperationException)
            {
                // A form went meanwhile: the next round closes the rest.
            }
        }

        /// <summary>The open forms, from any thread: Mono adds and removes them under a lock on
        /// the list, so they are copied under that lock.</summary>
        public static List<Form> OpenForms()
        {
            lock (Application.OpenForms)
                return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>A started host (add-ins found and initialized), for calls the commands don't make.</summary>
        public static Host Start()
        {
            Host host = new Host(AddInFolder, NewFolder(), new StringWriter());
            host.Start();
            return host;
        }

        /// <summary>The component T of the add-in whose CPAIInit.ReferFile is referFile.</summary>
        public static T Component<T>(Host host, string referFile) where T : Pass.AddIn.Framework.AddInComponent
        {
            LoadedAddIn addIn = host.AddIns.Find(a => a.Init.ReferFile == referFile);
            return Pass.AddIn.Framework.AddInManager.RequestAddInComponent<T>(addIn.Index);
        }

        /// <summary>Writes text (UTF-8) as the file name in folder; a "\" in name separates
        /// folders.</summary>
        public static string Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        /// <summary>The output of run with "\n" line ends.</summary>
        public static string Lines(HostRun run)
        {
            return run.Output.Replace("\r", "");
        }

        /// <summary>The control named name below parent.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>A new empty folder under the system's temporary folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "backend-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
