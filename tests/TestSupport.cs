using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Serialization;
using Xunit;

// The settings folder is process-wide (an environment variable), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class TestSupport
{
    /// <summary>
    /// A new empty folder; the first one a test asks for is also made its settings folder.
    /// </summary>
    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "wallpapers-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Points the settings at a new folder and saves settings in which nothing is due yet.
    /// </summary>
    public static Configuration SaveSettings(Action<Configuration> change)
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        var configuration = new Configuration
        {
            IgnoreFilesList = new System.Collections.Generic.List<string>(),
            PicasaAlbums = new System.Collections.Generic.List<string>(),
            LastChange = DateTime.Now
        };
        change(configuration);
        configuration.Save();
        return configuration;
    }

    /// <summary>
    /// A PNG picture under a name whose extension is one of the hidden image extensions.
    /// </summary>
    public static string Picture(string folder, string name, int width, int height)
    {
        string path = Path.Combine(folder, name);
        using (var bitmap = new Bitmap(width, height))
        {
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    public static Size SizeOf(string path)
    {
        using (Image image = Image.FromFile(path))
        {
            return image.Size;
        }
    }

    /// <summary>
    /// The form as Program.Main makes and shows it, with the message loop's synchronization context.
    /// </summary>
    public static WallpaperForm CreateForm()
    {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        var form = new WallpaperForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// Answers the next dialog of type T, once its modal loop runs.
    /// </summary>
    public static void AnswerDialog<T>(Action<T> answer) where T : Form
    {
        var timer = new System.Windows.Forms.Timer {Interval = 50};
        timer.Tick += (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is T)
                {
                    timer.Dispose();
                    answer((T)open);
                    return;
                }
            }
        };
        timer.Start();
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    public static void Call(object target, string name, params object[] arguments)
    {
        target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
    }

    /// <summary>
    /// Runs the message loop until the condition holds or twenty seconds have passed.
    /// </summary>
    public static bool PumpUntil(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < 20000)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }

    public static void WaitForChange(WallpaperForm form)
    {
        var worker = Field<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker");
        Assert.True(PumpUntil(() => !worker.IsBusy));
        Application.DoEvents();
    }

    /// <summary>
    /// Starts a stand-in server from stubs/ on a port that nothing else holds, and waits until it
    /// listens there.
    /// </summary>
    public static Process StartStandIn(int port, string script, params string[] arguments)
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
        {
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        Assert.False(Listening(port), "port " + port + " is taken");
        var start = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", script) + "\" " + string.Join(" ", arguments))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        Process process = Process.Start(start);
        Assert.True(PumpUntil(() => Listening(port)));
        return process;
    }

    private static bool Listening(int port)
    {
        try
        {
            using (new TcpClient("127.0.0.1", port))
            {
                return true;
            }
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public static void Stop(Process process)
    {
        process.Kill();
        process.WaitForExit();
    }
}
