using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Serialization;
using WallpapersSettings.LicensingService;
using OnlineServicesClients;

public sealed partial class WallpaperForm
    : Form
{
    private double number;
    private int value1;
    private int value2;
    private int value3;
    private bool flag1;
    private bool flag2;
    private bool flag3;
    private string text1;
    private string windowTitle;
    private string text2;
    private string text3;
    private string text4;
    private string text5;
    private string text6;
    private string text7;
    private string text8;
    private string text9;
    private string menuItemText;
    private WallpaperSetter wallpaperSetter;
    /// <summary>
    /// Created up front so the settings object exists before any load or save.
    /// </summary>
    private Configuration configuration = new Configuration();
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    private LicensingServiceSoapClient licensingClient = new LicensingServiceSoapClient();
    /// <summary>
    /// One client serves the whole form; its four constructor arguments come from the string table.
    /// </summary>
    private readonly PicasaWebClient picasaWebClient = new PicasaWebClient(StringLookup.it(-204541827), StringLookup.it(-204541819),
                                                                           StringLookup.it(-204541776), StringLookup.it(-204541743));
    private readonly ToolTip infoToolTip = new ToolTip();

    private IContainer components;
    private FolderBrowserDialog folderBrowserDialog;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;
    private TextBox textBox;
    private Label label1;
    private LinkLabel linkLabel1;
    private ToolTip toolTip;
    private LinkLabel linkLabel2;
    private BackgroundWorker backgroundWorker;
    private GroupBox groupBox1;
    private Button button5;
    private Button button6;
    private Button button7;
    private CheckBox checkBox1;
    private TabControl tabControl;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private GroupBox groupBox2;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private GroupBox groupBox3;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private CheckBox checkBox2;
    private GroupBox groupBox4;
    private CheckBox checkBox3;
    private Button button8;
    private GroupBox groupBox5;
    private RadioButton radioButton6;
    private RadioButton radioButton7;
    private CheckedListBox checkedListBox;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem menuItem;
    private RadioButton radioButton8;
    private Button button9;
    private Button button10;
    private Button button11;
    private Button button12;
    private Button button13;
    private RadioButton radioButton9;
    private Button button14;

    /// <summary>
    /// The designer setup runs first so the controls exist before they are configured below.
    /// </summary>
    public WallpaperForm()
    {
        this.fr();
        this.fz();
        this.linkLabel1.Text = null;
        // Starting with empty lists means later code can add to or search them without null
        // checks.
        configuration.IgnoreFilesList = new List<string>();
        configuration.PicasaAlbums = new List<string>();
        this.Text = windowTitle;
        // Ticks once per second.
        timer.Interval = 1000;
        timer.Tick += this.fq;
        this.ft();
        this.lv();
        menuItem.Text = menuItemText;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Callback shapes used to run work on the UI thread from a background worker.
    /// </summary>
    private delegate bool BoolResultCallback(bool service);
    private delegate void BoolCallback(bool subscribe);
    private delegate bool BoolFunc();
}
