using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DrareVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program started as Main starts it, on its own UI thread; tests act on it through OnUi.
public sealed class ProgramFixture : IDisposable
{
	/// <summary>
	/// Walks up from the test output folder to the one holding DrareVex.csproj. Stays null if no
	/// folder up to the drive root holds it, and then every path built on it is wrong.
	/// </summary>
	public static readonly string Root = FindRoot();

	public ProgramFixture()
	{
		Start();
	}

	Thread ui;
	Control pump;	// a control of the UI thread, through which its message loop can be ended

	// Runs Main on a new UI thread and waits for its main window.
	public void Start()
	{
		// Mono's loops can miss the quit of a closed program (a modal loop takes it); left running, they take the new program's X events
		for (int i = 0; ui != null && !ui.Join(i == 0 ? 10000 : 1000) && i < 20; i++)
			pump.BeginInvoke(new Action(Application.ExitThread));
		// Cleared so that the wait below can only be met by the new program's window, not by the
		// closed one left from an earlier start.
		CDrareVex.frmNMDIMain = null;
		// The pump is made on this thread before Main runs, so Start can still end this loop even
		// once the main window is gone. Invoke with null arguments only works while Main takes no
		// parameters.
		ui = new Thread(() => { pump = new Control(); pump.CreateControl(); typeof(CDrareVex).Assembly.EntryPoint.Invoke(null, null); });
		// Windows Forms dialogs and OLE need a single-threaded apartment.
		ui.SetApartmentState(ApartmentState.STA);
		// A loop that never ends then cannot keep the test process alive.
		ui.IsBackground = true;
		ui.Start();
		// The window must be created and shown, not just assigned, before Invoke on it can work.
		Assert.True(WaitFor(() => CDrareVex.frmNMDIMain != null && CDrareVex.frmNMDIMain.IsHandleCreated && CDrareVex.frmNMDIMain.Visible, 60000), "main window");
	}

	public static frmMDIMain Main => CDrareVex.frmNMDIMain;

	/// <summary>
	/// Blocks the test thread until f returns. Anything that opens a modal dialog must go through
	/// Post instead.
	/// </summary>
	public T OnUi<T>(Func<T> f) => (T)Main.Invoke(f);

	public void OnUi(Action a) => Main.Invoke(a);

	// Runs a, which may open a modal dialog, without waiting for it.
	public IAsyncResult Post(Action a) => Main.BeginInvoke(a);

	// A form's field (control) by its name.
	public static T Field<T>(object o, string name) =>
		(T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(o);

	// A reply with response code 7 (write protect) to a form's command shows its message and gives the form back.
	public void AssertErrorResponseReleases(string strForm, byte ubytCmdNo)
	{
		// strForm must name a public static field of CForms.
		var frm = (Form)typeof(CForms).GetField(strForm).GetValue(null);
		var recv = frm.GetType().GetMethod("ReceiveData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		// The form is put into its busy state first, so the last check shows the reply restored
		// it.
		OnUi(() => { frm.Cursor = Cursors.WaitCursor; new CControls().EnableControls(frm, false); });
		// Posted because the reply opens a modal message box, which Invoke would wait on forever.
		Post(() => recv.Invoke(frm, new object[] { (byte)0, ubytCmdNo, (byte)7 }));
		Assert.Contains("In write-protect mode.", AnswerMessageBox());
		Assert.True(OnUi(() => frm.Cursor == Cursors.Default && Field<Button>(frm, "btnCancel").Enabled));
	}

	/// <summary>
	/// Polls every 50 ms. It tests once more after the time is up, so a condition met during the
	/// last sleep still counts, and ms = 0 still tests once.
	/// </summary>
	public static bool WaitFor(Func<bool> cond, int ms = 20000)
	{
		var sw = Stopwatch.StartNew();
		while (sw.ElapsedMilliseconds < ms)
		{
			if (cond()) return true;
			Thread.Sleep(50);
		}
		return cond();
	}

	// Waits for a message box, answers it with its default button and returns its text.
	public string AnswerMessageBox(int ms = 20000, bool blnYes = true)
	{
		// Stays null if no box shows within ms, and the caller gets null back.
		string text = null;
		WaitFor(() =>
		{
			text = OnUi(() =>
			{
				// Only a visible box counts, so a closed one still listed is passed over.
				var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
				if (box == null) return null;
				// Mono's message box paints its text: read it from the form's string fields
				var texts = box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(box));
				// Joined with "|" so that callers match with Contains.
				string all = string.Join("|", texts.Concat(new[] { box.Text }));
				// Set before the click or close, so ShowDialog returns this result either way.
				// blnYes = false gives Cancel.
				box.DialogResult = blnYes ? (box.AcceptButton?.DialogResult ?? DialogResult.OK) : DialogResult.Cancel;
				if (blnYes && box.AcceptButton != null) box.AcceptButton.PerformClick(); else box.Close();
				return all;
			});
			// Non-null ends the wait, so exactly one box is answered per call.
			return text != null;
		}, ms);
		return text;
	}

	// Ends the running program's UI thread and starts Main again (it reads its settings file anew).
	public void Restart()
	{
		var old = Main;
		// Runs on the UI thread, because ExitThread ends the loop of the thread that calls it.
		OnUi(() => Application.ExitThread());
		// The result is not checked. Start waits on the old thread itself.
		WaitFor(() => old.IsDisposed || !old.IsHandleCreated, 10000);
		Start();
	}

	// Clicks a menu item of the main window by its path of texts, e.g. ("File", "Connect").
	// Its result completes when the item's handler has returned (a form shown by it can be seen from a nested loop before).
	public IAsyncResult ClickMenu(params string[] path)
	{
		// Posted so that a modal form opened by the handler does not block the test thread.
		return Post(() =>
		{
			ToolStripItemCollection items = Main.MainMenuStrip.Items;
			ToolStripMenuItem item = null;
			foreach (string text in path)
			{
				// Texts must match exactly, including any "&" mnemonic. A missing text throws on
				// the UI thread. An empty path leaves item null.
				item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
				items = item.DropDownItems;
			}
			item.PerformClick();
		});
	}

	// Connects through File > Connect and waits for the connection.
	public void Connect()
	{
		ClickMenu("File", "Connect");
		Assert.True(WaitFor(() => OnUi(() => CForms.frmNFileConnect.Visible)), "connect dialog");
		Post(() => CForms.frmNFileConnect.AcceptButton.PerformClick());	// a port that fails to open shows a message box from the click
		Assert.True(WaitFor(() => CDrareVex.gblnConnectFlg, 120000), "connected");
		OnUi(() => CForms.frmNFileConnect.CloseForm(null, EventArgs.Empty));
	}

	// Disconnects (as File > Disconnect does) so that the next test starts afresh.
	public void Disconnect()
	{
		OnUi(() => CForms.frmNFileDisconnect.Disconnect(null, EventArgs.Empty));
	}

	/// <summary>
	/// Nothing to end: the UI thread is a background thread and stops with the test process.
	/// </summary>
	public void Dispose()
	{
	}

	static string FindRoot()
	{
		var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		while (dir != null && !File.Exists(Path.Combine(dir.FullName, "DrareVex.csproj"))) dir = dir.Parent;
		return dir?.FullName;
	}
}

/// <summary>
/// Every class in the "Program" collection shares one fixture, so all of them drive one running
/// program, one test at a time.
/// </summary>
[CollectionDefinition("Program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

// A socat pty pair: the program's end is ComPath (set as the program's port), the far end is FarPath.
public class PtyPair : IDisposable
{
	readonly Process socat;
	public readonly string ComPath, FarPath;

	public PtyPair()
	{
		// A fresh folder per pair, so links from an earlier pair never clash with this one's.
		string dir = Path.Combine(Path.GetTempPath(), "xmtr" + Guid.NewGuid().ToString("N").Substring(0, 8));
		Directory.CreateDirectory(dir);
		ComPath = Path.Combine(dir, "COM1");
		FarPath = Path.Combine(dir, "XMTR");
		// socat must be on PATH. raw and echo=0 pass bytes through unchanged and do not echo them
		// back.
		socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={ComPath} pty,raw,echo=0,link={FarPath}") { UseShellExecute = false });
		// socat makes the links after it starts, so their existence is waited for.
		Assert.True(ProgramFixture.WaitFor(() => File.Exists(ComPath) && File.Exists(FarPath), 10000), "socat pty pair");
		// Must be set before Connect, which opens the port by this name.
		CDrareVex.gstrCommPortName = ComPath;
	}

	public virtual void Dispose()
	{
		// The program's port is closed before the far end goes away.
		new CComm().CloseCommPort();
		// Kill throws InvalidOperationException when the process has already exited.
		try { socat.Kill(); socat.WaitForExit(5000); } catch (InvalidOperationException) { }
	}
}

// The transmitter stand-in on the far end of a pty pair.
public sealed class XmtrLink : PtyPair
{
	readonly Process standIn;
	readonly StringBuilder transcript = new StringBuilder();

	public XmtrLink(int address = 0, string linkData = null)
	{
		string root = ProgramFixture.Root;
		var psi = new ProcessStartInfo("mono", $"\"{root}/stubs/XmtrStandIn/bin/Debug/net48/XmtrStandIn.exe\" \"{FarPath}\" \"{linkData ?? root + "/LinkData"}\" \"{root}/stubs/XmtrStandIn/initial.txt\" --address {address}")
		{ UseShellExecute = false, RedirectStandardOutput = true };
		psi.EnvironmentVariables.Remove("LD_PRELOAD");
		standIn = Process.Start(psi);
		// The handler runs on another thread, hence the lock. At end of stream e.Data is null and
		// an empty line is added.
		standIn.OutputDataReceived += (s, e) => { lock (transcript) transcript.AppendLine(e.Data); };
		standIn.BeginOutputReadLine();
		Assert.True(ProgramFixture.WaitFor(() => Transcript.Contains("pty open"), 20000), "stand-in ready");
	}

	/// <summary>
	/// Returns a copy, so callers can take Length and Substring of a fixed text.
	/// </summary>
	public string Transcript { get { lock (transcript) return transcript.ToString(); } }

	public override void Dispose()
	{
		base.Dispose();
		try { standIn.Kill(); standIn.WaitForExit(5000); } catch (InvalidOperationException) { }
	}
}
