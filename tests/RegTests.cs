/*
 * Runs Reg.exe and UnReg.exe under mono as child processes, each with HOME set to a fresh folder.
 * Each test checks the exit code, the exact combined output and the ".dsoframer-registered" record
 * file in that HOME. Failures are forced by putting a non-empty directory where the record file
 * goes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class RegTests
{
    /// <summary>
    /// The returned output is all of stdout followed by all of stderr, not interleaved.
    /// </summary>
    private static (int code, string output) Run(string exe, string home)
    {
        var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetTempPath(),
        };
        // Only the child's HOME changes; the test process keeps its own.
        info.EnvironmentVariables["HOME"] = home;
        using (var p = Process.Start(info))
        {
            string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
            p.WaitForExit();
            return (p.ExitCode, output);
        }
    }

    /// <summary>
    /// Both programs are expected beside the test assembly.
    /// </summary>
    private static string Bin(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

    [Fact]
    public void Reg_registers_the_control()
    {
        string home = Files.NewFolder();

        var reg = Run(Bin("Reg.exe"), home);

        Assert.Equal(0, reg.code);
        // The output must match exactly, including each "\n" line end and the spelling of the
        // messages as they stand.
        Assert.Equal("Please wait while registering Microsoft control...\nRegisteration of Microsoft control is finished...\n", reg.output);
        Assert.True(File.Exists(Path.Combine(home, ".dsoframer-registered")));

        // A record that can't be written is a failed registration, and is told as one.
        Directory.CreateDirectory(Path.Combine(home, "blocked", ".dsoframer-registered", "x"));
        var failed = Run(Bin("Reg.exe"), Path.Combine(home, "blocked"));
        // A failed registration must exit with 1 and name the error code in its message.
        Assert.Equal(1, failed.code);
        Assert.Equal("Please wait while registering Microsoft control...\nRegistration of Microsoft control failed (0x80040201)...\n", failed.output);
    }

    [Fact]
    public void UnReg_unregisters_the_control()
    {
        string home = Files.NewFolder();
        // The record exists before unregistering, so its removal can be checked.
        File.WriteAllText(Path.Combine(home, ".dsoframer-registered"), "dsoframer.ocx registered\n");

        var unreg = Run(Bin("UnReg.exe"), home);

        Assert.Equal(0, unreg.code);
        Assert.Equal("Please wait while cancelling the registering of Microsoft control...\nRegisteration of Microsoft control has been canclled...\n", unreg.output);
        Assert.False(File.Exists(Path.Combine(home, ".dsoframer-registered")));

        // A record that can't be removed is a failed unregistration, and is told as one.
        Directory.CreateDirectory(Path.Combine(home, ".dsoframer-registered", "x"));
        // The record path is now a non-empty directory, so removing it as a file fails.
        var failed = Run(Bin("UnReg.exe"), home);
        Assert.Equal(1, failed.code);
        Assert.Equal("Please wait while cancelling the registering of Microsoft control...\nCancelling the registration of Microsoft control failed (0x80040201)...\n", failed.output);
    }

    [Fact]
    public void Reg_without_the_control_ends_in_DllNotFoundException()
    {
        // Reg.exe is copied alone into an empty folder, so nothing it loads from beside itself is
        // present.
        string folder = Files.NewFolder();
        File.Copy(Bin("Reg.exe"), Path.Combine(folder, "Reg.exe"));

        var reg = Run(Path.Combine(folder, "Reg.exe"), folder);

        Assert.NotEqual(0, reg.code);
        Assert.Contains("DllNotFoundException", reg.output);
        // The success line must never be printed when loading fails.
        Assert.DoesNotContain("is finished", reg.output);
    }
}
