/*
 * Runs the SmartSheets add-in against the host stubs and checks what it writes to standard output.
 * The tests cover four things: start-up builds one panel, About prints the text and component,
 * Update opens the update page, and start-up fails with a message box when no package data lies
 * beside the assemblies. Output is captured by swapping Console.Out, so nothing else should write
 * to the console while a test runs. The last test copies the binaries to an empty temporary folder
 * and starts the add-in there in a fresh AppDomain. It needs a fresh domain because the component
 * lookup runs once per domain, in a static constructor.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DradeRa.Revit.SmartSheets.Applications;
using DradeRa.Revit.SmartSheets.Commands;
using Xunit;

namespace DradeRa.Tests;

public class AddInTests
{
    /// <summary>
    /// What the action writes to standard output.
    /// </summary>
    internal static string CaptureOutput(Action action)
    {
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // This is restored in finally, so a failing action still leaves later tests writing to
            // the real console.
            Console.SetOut(stdout);
        }
        return output.ToString();
    }

    /// <summary>
    /// The assertion runs inside the capture, so a wrong result throws before any output is
    /// returned.
    /// </summary>
    private static string Run(Func<Result> job, Result expected) =>
        CaptureOutput(() => Assert.Equal(expected, job()));

    [Fact]
    public void StartUpCreatesOnePanelWithBothCommands()
    {
        var application = new UIControlledApplication();
        Run(() => new StartUp().OnStartup(application), Result.Succeeded);

        var panel = Assert.Single(application.GetRibbonPanels());
        Assert.Equal("Smart Sheets", panel.Name);
        Assert.Equal([typeof(cAbout).FullName, typeof(commandUpdate).FullName], panel.GetItems().Select(button => button.ClassName));
        Assert.Equal(["About", "Update"], panel.GetItems().Select(button => button.ItemText));
    }

    [Fact]
    public void AboutShowsTheLocalizedTextAndTheComponent()
    {
        var message = "";
        var output = Run(() => new cAbout().Execute(new ExternalCommandData(new UIApplication()), ref message, new ElementSet()), Result.Succeeded);

        Assert.Contains("Smart Sheets places, crops and arranges views on sheets.", output);
        Assert.Contains("component BF12582E-1B4A-43FC-BCB3-87FABD51386B", output);
    }

    [Fact]
    public void UpdateOpensTheComponentsUpdatePage()
    {
        var message = "";
        var output = Run(() => new commandUpdate().Execute(new ExternalCommandData(new UIApplication()), ref message, new ElementSet()), Result.Succeeded);

        // Trim drops the newline that WriteLine adds. Testing equality rather than Contains also
        // proves that nothing else was printed.
        Assert.Equal("Open link: http://www.sheettools.example/smart-sheets-updates/", output.Trim());
    }

    [Fact]
    public void StartUpFailsWithoutPackageData()
    {
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        var domain = AppDomain.CreateDomain("NoPackage", null, new AppDomainSetup { ApplicationBase = folder });
        try
        {
            var starter = (StartUpWithoutPackage)domain.CreateInstanceAndUnwrap(typeof(StartUpWithoutPackage).Assembly.FullName, typeof(StartUpWithoutPackage).FullName);
            Assert.Equal((Result.Failed, true), starter.Start());
        }
        finally
        {
            // The domain is unloaded first so that it releases the copied assemblies before the
            // folder is deleted.
            AppDomain.Unload(domain);
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Starts the add-in in a domain of its own, closing the message box that it shows.
    /// </summary>
    public class StartUpWithoutPackage : MarshalByRefObject
    {
        public (Result, bool) Start()
        {
            var messageShown = false;
            var closer = new Thread(() =>
            {
                Form form;
                // Polls every 50 ms for the first visible form with a handle, taken as the
                // add-in's message box. The wait has no timeout, but as a background thread it
                // cannot keep the process alive.
                while ((form = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Visible && open.IsHandleCreated)) == null)
                    Thread.Sleep(50);
                messageShown = true;
                // BeginInvoke runs Close on the form's own UI thread, since WinForms forbids
                // closing a form from another thread.
                form.BeginInvoke(new Action(form.Close));
            }) { IsBackground = true };
            closer.Start();
            var application = new UIControlledApplication();
            // A modal box blocks OnStartup until it is closed. The check therefore passes only
            // when the box appeared and start-up stopped before creating a panel.
            return (new StartUp().OnStartup(application), messageShown && application.GetRibbonPanels().Count == 0);
        }
    }
}
