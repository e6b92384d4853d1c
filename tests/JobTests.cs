/*
 * Tests the DSP plugin contract from outside: one runs a console program under mono, sends it
 * Enter and checks its exit and output, two pin the numbers of CompileMessage.MessageTypes and
 * PluginType, and one drives the FBL plugin through the host's order of calls: create, Initialize,
 * read metadata, click Link, Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DSP;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        [Fact]
        public void PascalExtPrintsCopyrightAndExitsAfterEnter()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PascalExt.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                // The Enter is sent before reading, so ReadToEnd can reach end of stream once the
                // program exits.
                process.StandardInput.WriteLine();
                string output = process.StandardOutput.ReadToEnd();
                // Caps the wait at 30000 ms, so a hung program fails the test.
                Assert.True(process.WaitForExit(30000));
                Assert.Equal(0, process.ExitCode);
                Assert.Contains("Copyright (c) 2010-2012 Teltevia. All rights reserved", output);
            }
        }

        [Fact]
        public void CompileMessageKeepsCompileFlagAndSortsBySeverity()
        {
            var error = new CompileMessage(3, 1, "missing ;", CompileMessage.MessageTypes.Error, true);
            var info = new CompileMessage(1, 2, "unused", CompileMessage.MessageTypes.Info);
            var warning = new CompileMessage(2, 4, "shadowed", CompileMessage.MessageTypes.Warning, false);
            Assert.True(error.Compile);
            Assert.False(info.Compile);
            // Sorting by the enum's number must give Info, Warning, Error, so their values rise in
            // that order.
            var sorted = new[] { error, warning, info }.OrderBy(m => (int)m.Type).ToArray();
            Assert.Equal(new[] { info, warning, error }, sorted);
            Assert.Equal(new[] { 0, 1, 2, 3 }, Enum.GetValues(typeof(CompileMessage.MessageTypes)).Cast<int>());
        }

        [Fact]
        public void PluginTypeKeepsItsContractNumbers()
        {
            Assert.Equal(0, (int)PluginType.Translator);
            Assert.Equal(1, (int)PluginType.Debuggger);
            Assert.Equal(2, (int)PluginType.Link);
            Assert.Equal(3, (int)PluginType.Communication);
            // Four distinct values mean no two PluginType names share a number.
            Assert.Equal(4, Enum.GetValues(typeof(PluginType)).Cast<int>().Distinct().Count());
        }

        [Fact]
        public void FacebookPluginRunsThroughDSPlugin()
        {
            DSPlugin plugin = (DSPlugin)Activator.CreateInstance(typeof(Facebook.FBL));
            plugin.Initialize();
            Assert.Equal("Facebook", plugin.Name);
            Assert.Equal("ExampleSoft", plugin.Author);
            Assert.Equal("Sample plugin", plugin.Description);
            Assert.Equal(PluginType.Link, plugin.PlType);
            Assert.True(plugin.Icon.Width > 0 && plugin.Icon.Height > 0);
            // Link must return the same instance on each read.
            Assert.Same(plugin.Link, plugin.Link);
            plugin.Link.Click(plugin, EventArgs.Empty);
            plugin.Dispose();
        }
    }
}
