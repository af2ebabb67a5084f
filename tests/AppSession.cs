using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Syrovex.Server;

namespace Syrovex.Tests
{
    // The tests that run the app take their turn, one app at a time.
    [Xunit.CollectionDefinition("App")]
    public class AppCollection
    {
    }

    // Runs the app as start.sh does: the server stand-in on a free port of 127.0.0.1 (here in the test's process)
    // and the app in the Android host stand-in (its own process, HOME in a fresh folder), and talks to it as a
    // user types at the host.
    public sealed class AppSession : IDisposable
    {
        public const string PreRegistrationCode = "5d1c7a3e-2b9f-4e61-8c0a-7f3e9b2d4a15";
        readonly WebApplication server;
        readonly Process host;
        readonly StringBuilder output = new StringBuilder();
        int mark;

        public ServerData Data { get; }
        public string Home { get; } = Directory.CreateTempSubdirectory("syrovex-app").FullName;

        // Settings, as NAME=VALUE, that this run adds to start.sh's (e.g. the job scheduler's floor).
        public AppSession(params string[] settings)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            server = ServerHost.Build(new string[0], port, out var data);
            Data = data;
            server.StartAsync().Wait();
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Home,
            };
            start.Environment.Remove("SYROVEX_DATA");
            start.Environment["HOME"] = Home;
            start.Environment["SYROVEX_SERVER_URL"] = $"http://127.0.0.1:{port}/";
            start.Environment["SYROVEX_PAYLOAD_URL"] = $"http://127.0.0.1:{port}/";
            start.Environment["SYROVEX_PAYLOAD_KEY"] = "syrovex-local";
            start.Environment["SYROVEX_LOCATION"] = "51.5079,-0.0877";
            start.Environment["SYROVEX_STORAGE_CONNECTION"] = $"DefaultEndpointsProtocol=http;AccountName=syrovex;AccountKey=c3lyb3ZleC1sb2NhbA==;FileEndpoint=http://127.0.0.1:{port}/files";
            start.Environment["SYROVEX_UPDATE_URL"] = $"http://127.0.0.1:{port}/";
            start.Environment["SYROVEX_DEVICE_MANUFACTURER"] = "IDEMIA Identity & Security France";
            foreach (var setting in settings)
                start.Environment[setting.Split('=')[0]] = setting.Substring(setting.IndexOf('=') + 1);
            host = Process.Start(start);
            host.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            host.ErrorDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
        }

        // What the host printed since the last command.
        public string Screen
        {
            get { lock (output) return output.ToString(mark, output.Length - mark); }
        }

        // Types a line at the host.
        public void Do(string line)
        {
            lock (output) mark = output.Length;
            host.StandardInput.WriteLine(line);
        }

        // Waits until the host has shown the text since the last command; fails with what it showed.
        public void WaitFor(string text, int seconds = 60)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (!Screen.Contains(text))
            {
                if (DateTime.UtcNow > deadline || host.HasExited)
                    throw new Xunit.Sdk.XunitException($"\"{text}\" not shown; the host showed:\n{Screen}");
                Thread.Sleep(100);
            }
        }

        // The number N the host shows as [N] on the last line of its newest screen that holds the text.
        public string Item(string text)
        {
            var screen = Screen;
            var newest = screen.LastIndexOf("==== ");
            string found = null;
            foreach (var line in screen.Substring(Math.Max(newest, 0)).Split('\n'))
            {
                var open = line.IndexOf('[');
                var close = line.IndexOf(']');
                if (line.Contains(text) && open >= 0 && close > open)
                    found = line.Substring(open + 1, close - open - 1);
            }
            return found ?? throw new Xunit.Sdk.XunitException($"no item \"{text}\" on the screen:\n{screen}");
        }

        // Waits for the item and taps it.
        public void Tap(string text, int seconds = 60)
        {
            WaitFor(text, seconds);
            Do("tap " + Item(text));
        }

        // Registers the device with the seed's pre-registration code; the first sync brings the home page,
        // whose welcome alert is closed.
        public void Register()
        {
            WaitFor("entry Pre-registration code");
            Do("type " + Item("entry Pre-registration code") + " " + PreRegistrationCode);
            WaitFor(PreRegistrationCode.ToUpperInvariant());
            Do("tap " + Item("(Pre-register)"));
            Tap("Close", 120);
            WaitFor("on site");
        }

        // Taps the item once the newest screen shows it: the text may first show on a screen that a newer one,
        // still being printed, replaces.
        public void TapWhenShown(string text, int seconds = 60)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                WaitFor(text, seconds);
                try
                {
                    Do("tap " + Item(text));
                    return;
                }
                catch (Xunit.Sdk.XunitException) when (DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            try
            {
                if (!host.HasExited)
                {
                    host.StandardInput.WriteLine("quit");
                    if (!host.WaitForExit(10000))
                        host.Kill(true);
                }
            }
            finally
            {
                server.StopAsync().Wait();
            }
        }
    }
}
