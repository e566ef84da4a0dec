/*
 * Starts SwitchStandIn.exe under mono as a child process, talks to it line by line over standard
 * input and output, and asks it to quit on disposal. The constructor blocks until the program
 * prints READY. Command then sends one line and collects the reply up to its closing line, and
 * Dump turns one switch's reply into key/value pairs. All calls share the one process, and Command
 * locks on it so that lines and replies from different threads don't interleave.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace MIVEVO.Tests
{
	/// <summary>
	/// Runs the stand-in switch program (bin/SwitchStandIn.exe) with the given switches for one
	/// test; tests run inside the private network namespace of .ci/run.
	/// </summary>
	public sealed class StandInSwitches : IDisposable
	{
		private readonly Process process;

		public StandInSwitches(params string[] Switches)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Climbs one folder at a time from the test assembly's folder until one holds
			// bin/SwitchStandIn.exe. The trailing slash is trimmed so that GetDirectoryName moves
			// to the parent folder instead of only dropping the slash.
			while (!File.Exists(Path.Combine(dir, "bin", "SwitchStandIn.exe")))
			{
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			}
			// Each name becomes its own argument pair, so ("s1", "s2") gives "--switch s1 --switch
			// s2".
			var info = new ProcessStartInfo("mono", Path.Combine(dir, "bin", "SwitchStandIn.exe") + " " + string.Join(" ", Switches.Select(s => "--switch " + s)))
			{
				UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
			};
			process = Process.Start(info);
			// Standard error is drained asynchronously so the child is not left writing into a
			// full pipe. Its lines are echoed only when STANDIN_LOG is set.
			process.ErrorDataReceived += (s, e) => { if (Environment.GetEnvironmentVariable("STANDIN_LOG") != null) Console.Error.WriteLine(e.Data); };
			process.BeginErrorReadLine();
			string line;
			// Output before READY is thrown away; a null line means the output closed before the
			// program was ready.
			while ((line = process.StandardOutput.ReadLine()) != "READY")
			{
				if (line == null) throw new InvalidOperationException("stand-in switch did not start");
			}
		}

		/// <summary>The state a switch holds (the stand-in's dump).</summary>
		public Dictionary<string, string> Dump(string Switch)
		{
			var ret = new Dictionary<string, string>();
			// The first reply line is skipped. Each later line splits at its first '=', so "a=b=c"
			// gives key "a" and value "b=c". Lines with no '=' or a leading '=' are dropped, and a
			// repeated key keeps its last value.
			foreach (var line in Command("dump " + Switch).Skip(1))
			{
				int eq = line.IndexOf('=');
				if (eq > 0) ret[line.Substring(0, eq)] = line.Substring(eq + 1);
			}
			return ret;
		}

		public List<string> Command(string Line)
		{
			lock (process)
			{
				process.StandardInput.WriteLine(Line);
				var ret = new List<string>();
				string line;
				// The closing line (END, or one starting with OK, TRAP or ERROR) is kept in the
				// result. If output ends first, the lines read so far are returned.
				while ((line = process.StandardOutput.ReadLine()) != null)
				{
					ret.Add(line);
					if (line == "END" || line.StartsWith("OK") || line.StartsWith("TRAP") || line.StartsWith("ERROR")) break;
				}
				return ret;
			}
		}

		public void Dispose()
		{
			// Waits up to 5000 ms for the program to exit before killing it. An
			// InvalidOperationException from these calls is swallowed so disposal itself does not
			// fail.
			try
			{
				process.StandardInput.WriteLine("quit");
				if (!process.WaitForExit(5000)) process.Kill();
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
