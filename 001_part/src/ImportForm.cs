/*
 * Shows a small progress window while one database job runs on a separate thread, then closes
 * itself. Each of the four constructors stores its inputs and a mode number from 0 to 3. When the
 * form loads, OnFormLoad starts a UI timer and a new thread. On that thread, RunJob picks the
 * branch for the stored mode, builds a script from resolved string segments where the mode needs
 * one, and hands the script to DbConnectionHolder. RunJob ends with ah(true), and the timer's Tick
 * handler closes the form once ah() returns true; that is the only Close call in the class.
 * Callers read the outcome afterwards through GetResult and GetResultMessage.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
/// <summary>
/// The worker thread writes result and resultMessage, while the UI side reads them through the
/// getters, so a read made before the timer has closed the form can see values the job has not set
/// yet.
/// </summary>
public sealed class ImportForm : BaseForm
{
	// Fields
	private int mode;
	/// <summary>
	/// Only mode 0 reads this: true sends queryText to pq, whose result is a DataTable, and false
	/// sends it to the two-argument ch overload.
	/// </summary>
	private bool useQuery;
	/// <summary>
	/// Used only by mode 0, and passed on without being checked, so an empty or null query reaches
	/// pq or ch as it is.
	/// </summary>
	private string queryText;
	/// <summary>
	/// Modes 1, 2 and 3 splice this value directly into many script segments and pass it to ch, ci
	/// and pq; nothing here quotes or checks it.
	/// </summary>
	private string databaseName;
	/// <summary>
	/// Read only in mode 1, where it is handed to the four-argument ch overload together with the
	/// script and the date range.
	/// </summary>
	private string sourcePath;
	/// <summary>
	/// The start and end dates go unchanged to ch in mode 1; this class never compares them, so an
	/// end date before the start date is not caught here.
	/// </summary>
	private DateTime startDate;
	private DateTime endDate;
	/// <summary>
	/// BuildImportScript compares this with 2 and 3 to add extra segments and passes it to ch and
	/// ci. BuildTableScript ignores it and passes the literal 1 instead.
	/// </summary>
	private int serverType;
	/// <summary>
	/// Mode 3 only: when true, each table's fragment is framed by a prefix segment and a suffix
	/// segment that both carry the table key.
	/// </summary>
	private bool wrapTables;
	/// <summary>
	/// Mode 1 uses both key and value through ToString, and one key value switches on the
	/// all-tables block. Mode 3 uses only the keys. Both modes read Count, so the table must not be
	/// null.
	/// </summary>
	private Hashtable tables;
	/// <summary>
	/// Each key is appended to a shared column list; each value, upper-cased, selects one of nine
	/// categories in BuildImportScript.
	/// </summary>
	private Hashtable columns;
	/// <summary>
	/// Keys must be boxed ints and values boxed bools, because BuildImportScript unboxes both
	/// directly; only keys 1, 2, 3, 4 and 6 have any effect.
	/// </summary>
	private Hashtable options;
	/// <summary>
	/// Set on the worker thread in modes 0, 1 and 3; mode 2 leaves it as it was.
	/// </summary>
	private object result;
	/// <summary>
	/// Only mode 0 writes this, copying the ref message that pq or ch fills in.
	/// </summary>
	private string resultMessage;
	private IContainer components;
	/// <summary>
	/// Keeps the ProgressBar default range of 0 to 100, which OnTimerTick relies on when it wraps
	/// the value.
	/// </summary>
	private System.Windows.Forms.ProgressBar progressBar;
	/// <summary>
	/// A Forms timer raises Tick on the UI thread, at the default 100 ms interval unless changed,
	/// so both the bar's animation and the check for closing happen there rather than on the worker
	/// thread.
	/// </summary>
	private System.Windows.Forms.Timer progressTimer = new System.Windows.Forms.Timer();
	private System.Windows.Forms.Timer secondaryTimer = new System.Windows.Forms.Timer();

	// Methods
	public ImportForm(string query, bool runAsQuery)
	{
		this.InitializeComponent();
		this.mode = 0;
		this.queryText = query;
		this.useQuery = runAsQuery;
		// Every constructor wires this handler. Because OnTimerTick holds the only Close call, a
		// new constructor that skipped this line would leave the window open with no way to close
		// it, since the title bar has no control box.
		this.progressTimer.Tick += new EventHandler(this.OnTimerTick);
	}

	/// <summary>
	/// None of tableList, columnList or optionList may be null: BuildImportScript reads Count on
	/// the first two and enumerates the third, and a null would throw on the worker thread.
	/// </summary>
	public ImportForm(Hashtable tableList, Hashtable columnList, Hashtable optionList, string database, int type, string path, DateTime from, DateTime to)
	{
		this.InitializeComponent();
		this.mode = 1;
		this.databaseName = database;
		this.sourcePath = path;
		this.startDate = from;
		this.endDate = to;
		this.tables = tableList;
		this.columns = columnList;
		this.options = optionList;
		this.serverType = type;
		this.progressTimer.Tick += new EventHandler(this.OnTimerTick);
	}

	/// <summary>
	/// In this mode RunJob never assigns result, so GetResult returns null unless SetResult was
	/// called from outside.
	/// </summary>
	public ImportForm(string database)
	{
		this.InitializeComponent();
		this.mode = 2;
		this.databaseName = database;
		this.progressTimer.Tick += new EventHandler(this.OnTimerTick);
	}

	/// <summary>
	/// Only the keys of tableList are used in this mode; its values are ignored by
	/// BuildTableScript.
	/// </summary>
	public ImportForm(Hashtable tableList, string database, bool wrap)
	{
		this.InitializeComponent();
		this.mode = 3;
		this.databaseName = database;
		this.wrapTables = wrap;
		this.tables = tableList;
		this.progressTimer.Tick += new EventHandler(this.OnTimerTick);
	}

	/// <summary>
	/// The type of the returned object depends on the mode: the DataTable from pq when mode 0 runs
	/// with useQuery, otherwise whatever ch or pp returned, and null for mode 2 by default.
	/// </summary>
	public object GetResult()
	{
		return this.result;
	}

	/// <summary>
	/// A value stored here before the form is shown is overwritten when RunJob runs in modes 0, 1
	/// or 3, and kept only in mode 2.
	/// </summary>
	public void SetResult(object value)
	{
		this.result = value;
	}

	public string GetResultMessage()
	{
		return this.resultMessage;
	}

	public void SetResultMessage(string message)
	{
		this.resultMessage = message;
	}

	/// <summary>
	/// Runs on the thread started in OnFormLoad, not on the UI thread. Each branch is picked by the
	/// mode the constructor fixed.
	/// </summary>
	private void RunJob()
	{
		if (this.mode == 0)
		{
			// Starts empty; pq or ch may replace it through the ref parameter, and whatever it
			// holds afterwards becomes resultMessage.
			string message = string.Empty;
			if (this.useQuery)
			{
				this.result = DbConnectionHolder.pq(this.queryText, ref message);
			}
			else
			{
				this.result = DbConnectionHolder.ch(this.queryText, ref message);
			}
			this.resultMessage = message;
		}
		else if (this.mode == 1)
		{
			// The whole script is built before this call; the source path and both dates travel
			// alongside it, not inside it.
			this.result = DbConnectionHolder.ch(this.BuildImportScript(), this.sourcePath, this.startDate, this.endDate);
		}
		else if (this.mode == 2)
		{
			// SetupDatabase discards every return value it gets, so mode 2 leaves no result or
			// message behind.
			this.SetupDatabase(this.databaseName);
		}
		else if (this.mode == 3)
		{
			// BuildTableScript always returns at least its database prefix, so pp receives a
			// non-empty script even when tables is empty.
			this.result = DbConnectionHolder.pp(this.BuildTableScript());
		}
		// Reached after every branch, including a mode value that matches none, but only when the
		// branch returns without throwing; the timer depends on it to close the form.
		this.ah(true);
	}

	/// <summary>
	/// Assembles the mode 1 script in a fixed order: per-table fragments, then the all-tables
	/// block, then the option blocks for keys 1, 2, 3, 4 and 6 in that order, then the column
	/// blocks. With no tables, every option false and no columns, it returns an empty string.
	/// </summary>
	private string BuildImportScript()
	{
		string str = string.Empty;
		bool allTables = false;
		if (this.tables.Count > 0)
		{
			// Hashtable enumeration order is not insertion order, so the per-table fragments
			// appear in hash order.
			foreach (DictionaryEntry entry in this.tables)
			{
				// The key is upper-cased before the comparison, so its casing does not matter. A
				// matching entry adds no fragment of its own; it only sets allTables, so the large
				// block below runs once, after the loop, wherever that entry sat.
				if (entry.Key.ToString().ToUpper() == StringResolver.GetString(428562332))
				{
					allTables = true;
				}
				else
				{
					// Each other entry adds the shared separator segment followed by the ch result
					// for that key. A null Value would throw on ToString.
					str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ch(AppSettings.GetSelectedNodeText(), this.databaseName, entry.Key.ToString(), this.serverType, entry.Value.ToString());
				}
			}
		}
		if (allTables)
		{
			str = str + StringResolver.GetString(428562337);
			str = str + StringResolver.GetString(428562399);
			// With serverType 3 an extra middle piece carrying the node text is inserted; for any
			// other server type that piece is an empty string.
			str = str + StringResolver.GetString(428562447) + this.databaseName + StringResolver.GetString(428562491) + (this.serverType == 3 ? StringResolver.GetString(428562596) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428562652) : string.Empty);
			str = str + StringResolver.GetString(428562670) + this.databaseName + StringResolver.GetString(428562729);
			str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428562815), this.serverType, StringResolver.GetString(428562824));
			str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428562853), this.serverType, StringResolver.GetString(428562865));
			// GetSelectedNodeText is called again for each segment rather than read once, so every
			// segment reflects the value at the moment it is built.
			str = str + StringResolver.GetString(428562927) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428562943);
			str = str + StringResolver.GetString(428562946);
			str = str + StringResolver.GetString(428563009);
			str = str + StringResolver.GetString(428563084);
			str = str + StringResolver.GetString(428563146);
			str = str + StringResolver.GetString(428563239);
			str = str + StringResolver.GetString(428563299) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428563313);
			str = str + StringResolver.GetString(428563348);
			str = str + StringResolver.GetString(428563375);
			str = str + StringResolver.GetString(428563526) + this.databaseName + StringResolver.GetString(428563705) + this.databaseName + StringResolver.GetString(428563714);
			str = str + StringResolver.GetString(428563837);
			str = str + StringResolver.GetString(428563843);
			str = str + StringResolver.GetString(428563348);
			str = str + StringResolver.GetString(428563893);
			str = str + StringResolver.GetString(428563958);
			str = str + StringResolver.GetString(428564050) + this.databaseName + StringResolver.GetString(428563705) + this.databaseName + StringResolver.GetString(428564176);
			str = str + StringResolver.GetString(428564300);
			str = str + StringResolver.GetString(428564306);
			str = str + StringResolver.GetString(428563348);
			str = str + StringResolver.GetString(428564356) + this.databaseName + StringResolver.GetString(428548098);
			str = str + StringResolver.GetString(428548181);
			str = str + StringResolver.GetString(428548217);
			str = str + StringResolver.GetString(428548250);
			str = str + StringResolver.GetString(428562927) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428548298);
			str = str + StringResolver.GetString(428548304);
			str = str + StringResolver.GetString(428548347);
			str = str + StringResolver.GetString(428548354);
			str = str + StringResolver.GetString(428548397);
			str = str + StringResolver.GetString(428563299) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428563705) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428548405);
			str = str + StringResolver.GetString(428548457);
			str = str + StringResolver.GetString(428548487);
			str = str + StringResolver.GetString(428548541);
			str = str + StringResolver.GetString(428548588);
			str = str + StringResolver.GetString(428548619);
			str = str + StringResolver.GetString(428548635);
			str = str + StringResolver.GetString(428572099);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428548661) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428548676);
			str = str + StringResolver.GetString(428548635);
			str = str + StringResolver.GetString(428571374);
			str = str + StringResolver.GetString(428548711);
			str = str + StringResolver.GetString(428548726);
		}
		// Each flag starts false, so an option key missing from the table behaves the same as one
		// set to false.
		bool option1 = false;
		bool option2 = false;
		bool option3 = false;
		bool option4 = false;
		bool option6 = false;
		foreach (DictionaryEntry option in this.options)
		{
			// This is a direct unboxing cast: a key that is not a boxed int, or a value for a
			// handled key that is not a boxed bool, throws InvalidCastException. Keys such as 5 or
			// 7 pass through without effect.
			switch ((int)option.Key)
			{
				case 1:
					option1 = (bool)option.Value;
					break;
				case 2:
					option2 = (bool)option.Value;
					break;
				case 3:
					option3 = (bool)option.Value;
					break;
				case 4:
					option4 = (bool)option.Value;
					break;
				case 6:
					option6 = (bool)option.Value;
					break;
			}
		}
		// Five segments are always added for this option; with serverType 2, four more come first,
		// two of them with the node text and one with the database name.
		if (option1)
		{
			if (this.serverType == 2)
			{
				str = str + StringResolver.GetString(428562927) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428548764);
				str = str + StringResolver.GetString(428562927) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428548997);
				str = str + StringResolver.GetString(428563299) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428549497) + this.databaseName + StringResolver.GetString(428549508);
				str = str + StringResolver.GetString(428549633);
			}
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428549719);
			str = str + StringResolver.GetString(428550017);
			str = str + StringResolver.GetString(428563299) + this.databaseName + StringResolver.GetString(428550359) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428550415);
			str = str + StringResolver.GetString(428550539);
			str = str + StringResolver.GetString(428550571);
		}
		// Independent of allTables and of the other options; when several options are set, their
		// blocks are simply concatenated in numeric key order.
		if (option2)
		{
			str = str + StringResolver.GetString(428550614);
			str = str + StringResolver.GetString(428550669);
			str = str + StringResolver.GetString(428550676);
			str = str + StringResolver.GetString(428550711) + this.databaseName + StringResolver.GetString(428550776);
			str = str + StringResolver.GetString(428550824);
			str = str + StringResolver.GetString(428551004);
			str = str + StringResolver.GetString(428551107);
			str = str + StringResolver.GetString(428551226);
			str = str + StringResolver.GetString(428551240);
			str = str + StringResolver.GetString(428551345);
			str = str + StringResolver.GetString(428551427);
			str = str + StringResolver.GetString(428551510);
			str = str + StringResolver.GetString(428563299) + this.databaseName + StringResolver.GetString(428551610);
			str = str + StringResolver.GetString(428551671) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428551685);
			str = str + StringResolver.GetString(428551719);
			str = str + StringResolver.GetString(428551807);
			str = str + StringResolver.GetString(428551840);
			str = str + StringResolver.GetString(428551902);
			str = str + StringResolver.GetString(428551904);
			str = str + StringResolver.GetString(428572099);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428548661) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428551966);
			str = str + StringResolver.GetString(428552042);
			str = str + StringResolver.GetString(428551904);
			str = str + StringResolver.GetString(428571374);
			str = str + StringResolver.GetString(428552110);
			str = str + StringResolver.GetString(428552115);
			str = str + StringResolver.GetString(428552155) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428552174) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428552210);
			str = str + StringResolver.GetString(428552155) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428552256);
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428552319);
			str = str + StringResolver.GetString(428552428);
			str = str + StringResolver.GetString(428552490);
			str = str + StringResolver.GetString(428552602);
			str = str + StringResolver.GetString(428552693);
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428552711);
			str = str + StringResolver.GetString(428552803);
			str = str + StringResolver.GetString(428551226);
			str = str + StringResolver.GetString(428552858);
			str = str + StringResolver.GetString(428552918);
			str = str + StringResolver.GetString(428552983);
			str = str + StringResolver.GetString(428552693);
			str = str + StringResolver.GetString(428553038);
		}
		// Shares several segment ids with the option 2 and option 4 blocks, so editing one of
		// those resolved strings changes every block that uses it.
		if (option3)
		{
			str = str + StringResolver.GetString(428553065);
			str = str + StringResolver.GetString(428553096);
			str = str + StringResolver.GetString(428553131);
			str = str + StringResolver.GetString(428553306);
			str = str + StringResolver.GetString(428551226);
			str = str + StringResolver.GetString(428553370);
			str = str + StringResolver.GetString(428563299) + this.databaseName + StringResolver.GetString(428553467);
			str = str + StringResolver.GetString(428551671) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428553531);
			str = str + StringResolver.GetString(428553555);
			str = str + StringResolver.GetString(428553641);
			str = str + StringResolver.GetString(428553690);
			str = str + StringResolver.GetString(428553738);
			str = str + StringResolver.GetString(428553756);
			str = str + StringResolver.GetString(428572099);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428548661) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428553802);
			str = str + StringResolver.GetString(428553862);
			str = str + StringResolver.GetString(428553756);
			str = str + StringResolver.GetString(428571374);
			str = str + StringResolver.GetString(428553951);
			str = str + StringResolver.GetString(428553952);
			str = str + StringResolver.GetString(428552155) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428553992);
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428554022);
			str = str + StringResolver.GetString(428554139);
			str = str + StringResolver.GetString(428554264);
		}
		if (option4)
		{
			str = str + StringResolver.GetString(428554284);
			str = str + StringResolver.GetString(428554319);
			str = str + StringResolver.GetString(428554350);
			str = str + StringResolver.GetString(428554506);
			str = str + StringResolver.GetString(428551226);
			str = str + StringResolver.GetString(428554549);
			str = str + StringResolver.GetString(428563299) + this.databaseName + StringResolver.GetString(428554612);
			str = str + StringResolver.GetString(428551671) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428553531);
			str = str + StringResolver.GetString(428554676);
			str = str + StringResolver.GetString(428554720);
			str = str + StringResolver.GetString(428554772);
			str = str + StringResolver.GetString(428554821);
			str = str + StringResolver.GetString(428554838);
			str = str + StringResolver.GetString(428572099);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428548661) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428554886);
			str = str + StringResolver.GetString(428554965);
			str = str + StringResolver.GetString(428554838);
			str = str + StringResolver.GetString(428571374);
			str = str + StringResolver.GetString(428555053);
			str = str + StringResolver.GetString(428555057);
			str = str + StringResolver.GetString(428552155) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428555096);
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428555126);
			str = str + StringResolver.GetString(428555242);
			str = str + StringResolver.GetString(428555361);
		}
		// The shortest option block: three segments, each carrying the node text.
		if (option6)
		{
			str = str + StringResolver.GetString(428552155) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428555378);
			str = str + StringResolver.GetString(428549696) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428555483);
			str = str + StringResolver.GetString(428555578) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428555378);
		}
		// The whole column section is skipped when columns is empty, and nothing from it reaches
		// the script.
		if (this.columns.Count > 0)
		{
			// The list starts with one separator and gets the same separator after every key: keys
			// A and B give S A S B S, where S is this resolved string.
			string columnList = StringResolver.GetString(428555678);
			bool column1 = false;
			bool column2 = false;
			bool column3 = false;
			bool column4 = false;
			bool column5 = false;
			bool column6 = false;
			bool column7 = false;
			bool column8 = false;
			bool column9 = false;
			foreach (DictionaryEntry column in this.columns)
			{
				// The value is upper-cased and tested against nine resolved strings in order, and
				// the first match sets one flag. A value that matches none sets no flag, but its
				// key still joins columnList below.
				string columnType = column.Value.ToString().ToUpper();
				if (columnType == StringResolver.GetString(428555670))
				{
					column1 = true;
				}
				else if (columnType == StringResolver.GetString(428555694))
				{
					column2 = true;
				}
				else if (columnType == StringResolver.GetString(428555686))
				{
					column3 = true;
				}
				else if (columnType == StringResolver.GetString(428555710))
				{
					column4 = true;
				}
				else if (columnType == StringResolver.GetString(428555702))
				{
					column5 = true;
				}
				else if (columnType == StringResolver.GetString(428555726))
				{
					column6 = true;
				}
				else if (columnType == StringResolver.GetString(428555718))
				{
					column7 = true;
				}
				else if (columnType == StringResolver.GetString(428555742))
				{
					column8 = true;
				}
				else if (columnType == StringResolver.GetString(428555734))
				{
					column9 = true;
				}
				// Every key is added whether or not its value matched, so each statement built
				// below receives the full list.
				columnList = columnList + column.Key.ToString() + StringResolver.GetString(428555678);
			}
			// Added once before any category statements, even when no value matched a category.
			str = str + StringResolver.GetString(428555758);
			if (column1)
			{
				// Each category statement has the same form: database name, category segment, the
				// full column list, and, for serverType 3 only, a trailing part carrying the node
				// text.
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428555852) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428556007) : string.Empty);
			}
			if (column2)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428556022) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428556106) : string.Empty);
			}
			if (column3)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428556124) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428556176) : string.Empty);
			}
			if (column4)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428556194) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428556262) : string.Empty);
			}
			// column9 has no block of its own and contributes only through this shared statement.
			if (column1 || column2 || column3 || column4 || column9)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428539912) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428539983) : string.Empty);
			}
			if (column5)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428539984) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428540052) : string.Empty);
			}
			if (column6)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428540070) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428540154) : string.Empty);
			}
			if (column7)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428540172) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428540227) : string.Empty);
			}
			if (column8)
			{
				str = str + StringResolver.GetString(428555806) + this.databaseName + StringResolver.GetString(428540244) + columnList + StringResolver.GetString(428555905) + (this.serverType == 3 ? StringResolver.GetString(428555980) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428540331) : string.Empty);
			}
			// A second phase follows: it adds ci fragments per category, all passing the same
			// final argument.
			if (column1)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540348), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540389), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540414), this.serverType, StringResolver.GetString(428540342));
			}
			if (column2)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540427), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540420), this.serverType, StringResolver.GetString(428540342));
			}
			if (column3)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540432), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540461), this.serverType, StringResolver.GetString(428540342));
			}
			if (column4)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540473), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540466), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540494), this.serverType, StringResolver.GetString(428540342));
			}
			// Unlike the shared statement above, column9 is not part of this condition, so it adds
			// none of these four fragments or the segment that follows them.
			if (column1 || column2 || column3 || column4)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540507), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540521), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540519), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540533), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428540545) + AppSettings.GetSelectedNodeText() + StringResolver.GetString(428540574);
			}
			if (column5)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540647), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540656), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540684), this.serverType, StringResolver.GetString(428540342));
			}
			if (column6)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540696), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540693), this.serverType, StringResolver.GetString(428540342));
			}
			if (column7)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540705), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540733), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540744), this.serverType, StringResolver.GetString(428540342));
			}
			if (column8)
			{
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540761), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540757), this.serverType, StringResolver.GetString(428540342));
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540768), this.serverType, StringResolver.GetString(428540342));
			}
			// Added whenever columns is non-empty, even when no value matched any category.
			str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ci(AppSettings.GetSelectedNodeText(), this.databaseName, StringResolver.GetString(428540798), this.serverType, StringResolver.GetString(428540342));
		}
		return str;
	}

	/// <summary>
	/// Builds the mode 3 script: a prefix carrying the database name, then one ch fragment per key.
	/// With an empty table it returns only the prefix.
	/// </summary>
	private string BuildTableScript()
	{
		string str = StringResolver.GetString(428540813) + this.databaseName + StringResolver.GetString(428568663);
		if (this.tables.Count > 0)
		{
			foreach (DictionaryEntry table in this.tables)
			{
				// This wrapper and its counterpart after the fragment are both empty strings when
				// wrapTables is false; when true, they differ only in their closing segment.
				str = str + (this.wrapTables ? StringResolver.GetString(428540825) + table.Key.ToString() + StringResolver.GetString(428540844) : string.Empty);
				// Passes the literal 1 and an empty string rather than serverType or the entry's
				// value.
				str = str + StringResolver.GetString(428562345) + DbConnectionHolder.ch(AppSettings.GetSelectedNodeText(), this.databaseName, table.Key.ToString(), 1, string.Empty);
				str = str + (this.wrapTables ? StringResolver.GetString(428540825) + table.Key.ToString() + StringResolver.GetString(428540872) : string.Empty);
			}
		}
		return str;
	}

	/// <summary>
	/// Lists objects with pq, then runs a single ci batch built from them. It runs first in
	/// SetupDatabase, before the procedure scripts.
	/// </summary>
	private void PrepareDatabaseObjects(string database)
	{
		string str = string.Empty;
		// Starts with the same database prefix BuildTableScript uses, so the batch is never empty
		// even when no rows match.
		string query = StringResolver.GetString(428540813) + database + StringResolver.GetString(428568663);
		// The message returned through str is never read. The returned table is enumerated at
		// once, so a null result would throw here on the worker thread.
		DataTable table = DbConnectionHolder.pq(StringResolver.GetString(428540885) + database + StringResolver.GetString(428540917), ref str);
		foreach (DataRow row in table.Rows)
		{
			// The type column is trimmed before comparison, so padded values still match.
			string objectType = row[StringResolver.GetString(428541034)].ToString().Trim();
			// Three branches append different prefixes before the row's name column; a row whose
			// type matches none of the four compared strings adds nothing.
			if (objectType == StringResolver.GetString(428555726))
			{
				query = query + StringResolver.GetString(428541059) + row[StringResolver.GetString(428541096)].ToString();
			}
			else if (objectType == StringResolver.GetString(428541030) || objectType == StringResolver.GetString(428541041))
			{
				query = query + StringResolver.GetString(428541093) + row[StringResolver.GetString(428541096)].ToString();
			}
			else if (objectType == StringResolver.GetString(428541064))
			{
				query = query + StringResolver.GetString(428541131) + row[StringResolver.GetString(428541096)].ToString();
			}
		}
		// The bool that ci returns here is ignored, so a failed batch does not stop SetupDatabase.
		DbConnectionHolder.ci(query);
	}

	/// <summary>
	/// Makes at least two and at most four ci calls. If every call succeeds, the loop ends after
	/// one pass with two calls. If the first script fails every time, both passes run, making four
	/// calls.
	/// </summary>
	private void CreateDatabaseProcedures(string database)
	{
		bool flag = false;
		// flag comes from the first ci call; the second script is then run either way. When the
		// first succeeds, flag becomes the second call's result, so the loop exits when both calls
		// in the same pass return true. Otherwise the pass is run once more, the first script now
		// after the second; if one still fails, the loop ends there, its failure is left as
		// SetupDatabase leaves its other scripts' failures, and the worker goes on to ah(true).
		for (int pass = 0; !flag && pass < 2; pass++)
		{
			string str = string.Empty;
			str = str + StringResolver.GetString(428541150);
			str = str + StringResolver.GetString(428541172);
			str = str + StringResolver.GetString(428541205);
			str = str + StringResolver.GetString(428541240);
			str = str + StringResolver.GetString(428541302) + database + StringResolver.GetString(428541456) + database + StringResolver.GetString(428541492);
			str = str + StringResolver.GetString(428541752);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428541803);
			str = str + StringResolver.GetString(428541878) + database + StringResolver.GetString(428541911);
			str = str + StringResolver.GetString(428541959);
			str = str + StringResolver.GetString(428571374);
			flag = DbConnectionHolder.ci(str);
			str = string.Empty;
			str = str + StringResolver.GetString(428541150);
			str = str + StringResolver.GetString(428541172);
			str = str + StringResolver.GetString(428541205);
			str = str + StringResolver.GetString(428541240);
			str = str + StringResolver.GetString(428541302) + database + StringResolver.GetString(428541456) + database + StringResolver.GetString(428541492);
			// This extra segment, closed by the same resolved string as the database prefix, is
			// where the second script first differs from the first.
			str = str + StringResolver.GetString(428542035) + database + StringResolver.GetString(428568663);
			str = str + StringResolver.GetString(428541752);
			str = str + StringResolver.GetString(428571333);
			str = str + StringResolver.GetString(428541803);
			str = str + StringResolver.GetString(428542062);
			str = str + StringResolver.GetString(428541959);
			str = str + StringResolver.GetString(428571374);
			if (!flag)
			{
				// When the first call failed, the second script still runs, but its result is
				// thrown away. flag stays false, so the loop repeats both steps, once at most.
				DbConnectionHolder.ci(str);
			}
			else
			{
				flag = DbConnectionHolder.ci(str);
			}
		}
	}

	/// <summary>
	/// Mode 2 job, run in a fixed order: object preparation, then the procedure scripts, then two
	/// more ci batches. None of the return values is checked, so each step runs even if an earlier
	/// one failed.
	/// </summary>
	private void SetupDatabase(string database)
	{
		this.PrepareDatabaseObjects(database);
		this.CreateDatabaseProcedures(database);
		string query = string.Empty;
		query = query + StringResolver.GetString(428542123) + database + StringResolver.GetString(428542153) + database + StringResolver.GetString(428542226);
		query = query + StringResolver.GetString(428571333);
		query = query + StringResolver.GetString(428542256);
		query = query + StringResolver.GetString(428541172);
		query = query + StringResolver.GetString(428542313);
		query = query + StringResolver.GetString(428542347);
		query = query + StringResolver.GetString(428542381);
		query = query + StringResolver.GetString(428542391);
		query = query + StringResolver.GetString(428542420);
		query = query + StringResolver.GetString(428542513) + database + StringResolver.GetString(428542757);
		query = query + StringResolver.GetString(428542920);
		query = query + StringResolver.GetString(428542943);
		query = query + StringResolver.GetString(428572099);
		query = query + StringResolver.GetString(428571333);
		query = query + StringResolver.GetString(428543009) + database + StringResolver.GetString(428543042);
		query = query + StringResolver.GetString(428543191);
		query = query + StringResolver.GetString(428542943);
		query = query + StringResolver.GetString(428571374);
		query = query + StringResolver.GetString(428543231);
		query = query + StringResolver.GetString(428543237);
		query = query + StringResolver.GetString(428571374);
		// The bool this call returns is discarded.
		DbConnectionHolder.ci(query);
		query = query + StringResolver.GetString(428542123) + database + StringResolver.GetString(428542153) + database + StringResolver.GetString(428542226);
		query = query + StringResolver.GetString(428571333);
		query = query + StringResolver.GetString(428542256);
		query = query + StringResolver.GetString(428543278);
		query = query + StringResolver.GetString(428543297);
		query = query + StringResolver.GetString(428543405) + database + StringResolver.GetString(428543427);
		query = query + StringResolver.GetString(428543191);
		query = query + StringResolver.GetString(428571374);
		DbConnectionHolder.ci(query);
	}

	/// <summary>
	/// The timer starts before the thread, so the bar moves from the first tick. The new thread is
	/// a foreground thread by default, and no reference to it is kept or joined.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.progressTimer.Start();
		ThreadStart start = new ThreadStart(this.RunWorker);
		new Thread(start).Start();
	}

	private void OnTimerTick(object sender, EventArgs e)
	{
		// Resetting before the increment keeps Value from ever passing the default Maximum of 100,
		// which would throw ArgumentOutOfRangeException; the bar runs 99, 100, 1, 2 and so on.
		if (this.progressBar.Value == 100)
		{
			this.progressBar.Value = 0;
		}
		this.progressBar.Value += 1;
		// The form closes only on a tick where ah() returns true; RunJob's final ah(true) call is
		// what is expected to lead there.
		if (this.ah())
		{
			this.Close();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a single progress bar with a 4-pixel margin: 4 + 210 + 4 gives the client width of
	/// 218, and 4 + 23 + 4 gives the height of 31. With no control box and no minimize or maximize
	/// buttons, the user cannot close the window from its title bar.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportForm));
		this.progressBar = new System.Windows.Forms.ProgressBar();
		base.SuspendLayout();
		this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.progressBar.Location = new Point(4, 4);
		this.progressBar.Name = StringResolver.GetString(428543458);
		this.progressBar.Size = new Size(210, 0x17);
		this.progressBar.TabIndex = 0;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = SystemColors.ControlLight;
		base.ClientSize = new Size(0xda, 0x1f);
		this.ControlBox = false;
		base.Controls.Add(this.progressBar);
		this.ForeColor = SystemColors.ControlLight;
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Icon = (Icon) resources.GetObject(StringResolver.GetString(428564493));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.GetString(428543474);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.GetString(428543495);
		base.Load += new EventHandler(this.OnFormLoad);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Thread entry point started by OnFormLoad; any exception thrown in RunJob escapes on this
	/// thread.
	/// </summary>
	private void RunWorker()
	{
		this.RunJob();
	}
}
