/*
 * Holds the field state of a sealed WinForms user control that also implements IMenuHost. The
 * fields are one layout table, an array of table rows, and a long run of context menu strips, menu
 * items and separators. None has an initializer, so each is null until something assigns it, and
 * using one before that throws NullReferenceException. Public fields can be read and replaced by
 * code outside the class, while private ones are reachable only from inside it. The mix of the two
 * sets how far any rename or access change reaches.
 */
using System.Windows.Forms;

public sealed partial class ActionPanel : System.Windows.Forms.UserControl, IMenuHost
{
    /// <summary>
    /// Table layout members
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ExtControls.TableControl LayoutTable;

    /// <summary>
    /// Like LayoutTable above, this attribute only hides the field from debugger variable windows
    /// and has no effect at run time. An array has a fixed length once created, so adding a row
    /// means building a new array. Indexing past the end throws IndexOutOfRangeException, and a
    /// null array fails on any loop or index, whereas an empty array loops zero times.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private TableRow[] TablePanels;

    /// <summary>
    /// Declaration order does not link a menu item to the strip declared near it. A
    /// ToolStripMenuItem belongs to a menu only after it is added to that strip's Items or to
    /// another item's DropDownItems collection, so the numbering of these fields says nothing about
    /// which menu shows which item.
    /// </summary>
    private ToolStripMenuItem MenuItem001;

    private ToolStripMenuItem MenuItem002;

    private ToolStripMenuItem MenuItem003;

    private ToolStripMenuItem MenuItem004;

    private ToolStripMenuItem MenuItem005;

    private ToolStripMenuItem MenuItem006;

    private ToolStripMenuItem MenuItem007;

    private ToolStripMenuItem MenuItem008;

    private ToolStripMenuItem MenuItem009;

    private ToolStripMenuItem MenuItem010;

    private ToolStripMenuItem MenuItem011;

    private ToolStripMenuItem MenuItem012;

    /// <summary>
    /// This is the first public ContextMenuStrip, and public strips are mixed in among private
    /// ones. Outside code may read it or replace it, so renaming it or narrowing its access can
    /// break callers. A strip opens only when Show is called on it or when it is assigned to a
    /// control's ContextMenuStrip property, so declaring it here shows nothing on its own.
    /// </summary>
    public ContextMenuStrip ContextMenu001;

    public ContextMenuStrip ContextMenu002;

    public ContextMenuStrip ContextMenu003;

    private ContextMenuStrip ContextMenu004;

    private ToolStripMenuItem MenuItem013;

    private ToolStripMenuItem MenuItem014;

    private ToolStripMenuItem MenuItem015;

    private ToolStripMenuItem MenuItem016;

    private ContextMenuStrip ContextMenu005;

    private ToolStripMenuItem MenuItem017;

    private ToolStripMenuItem MenuItem018;

    private ToolStripMenuItem MenuItem019;

    private ToolStripMenuItem MenuItem020;

    private ContextMenuStrip ContextMenu006;

    private ToolStripMenuItem MenuItem021;

    private ToolStripMenuItem MenuItem022;

    private ToolStripMenuItem MenuItem023;

    private ToolStripMenuItem MenuItem024;

    private ContextMenuStrip ContextMenu007;

    private ToolStripMenuItem MenuItem025;

    private ToolStripMenuItem MenuItem026;

    private ToolStripMenuItem MenuItem027;

    private ToolStripMenuItem MenuItem028;

    private ContextMenuStrip ContextMenu008;

    private ToolStripMenuItem MenuItem029;

    private ToolStripMenuItem MenuItem030;

    private ToolStripMenuItem MenuItem031;

    private ContextMenuStrip ContextMenu009;

    private ToolStripMenuItem MenuItem032;

    private ToolStripMenuItem MenuItem033;

    private ToolStripMenuItem MenuItem034;

    private ToolStripMenuItem MenuItem035;

    private ContextMenuStrip ContextMenu010;

    private ToolStripMenuItem MenuItem036;

    private ToolStripMenuItem MenuItem037;

    private ToolStripMenuItem MenuItem038;

    private ToolStripMenuItem MenuItem039;

    private ToolStripMenuItem MenuItem040;

    private ToolStripMenuItem MenuItem041;

    private ToolStripMenuItem MenuItem042;

    private ToolStripMenuItem MenuItem043;

    private ToolStripMenuItem MenuItem044;

    private ToolStripMenuItem MenuItem045;

    private ContextMenuStrip ContextMenu011;

    private ToolStripMenuItem MenuItem046;

    private ToolStripMenuItem MenuItem047;

    private ToolStripMenuItem MenuItem048;

    private ToolStripMenuItem MenuItem049;

    private ToolStripMenuItem MenuItem050;

    public ContextMenuStrip ContextMenu012;

    public ContextMenuStrip ContextMenu013;

    public ContextMenuStrip ContextMenu014;

    /// <summary>
    /// Public menu items start here. Outside code can set their Text, Enabled, Checked or Click
    /// handlers directly. Assigning a new object to one of these fields changes only the reference
    /// held here. The item already placed in a menu stays there and keeps its handlers, so a
    /// reassignment that is not paired with an update to the owning collection leaves the field and
    /// the visible menu out of step.
    /// </summary>
    public ToolStripMenuItem MenuItem051;

    public ToolStripMenuItem MenuItem052;

    public ToolStripMenuItem MenuItem053;

    public ToolStripMenuItem MenuItem054;

    private ContextMenuStrip ContextMenu015;

    private ToolStripMenuItem MenuItem055;

    private ToolStripMenuItem MenuItem056;

    private ContextMenuStrip ContextMenu016;

    private ToolStripMenuItem MenuItem057;

    private ToolStripMenuItem MenuItem058;

    /// <summary>
    /// A public item can sit between private ones because access is set per field. Whether an item
    /// is public does not depend on its owning strip being public, so outside code can reach this
    /// item even where its menu is private.
    /// </summary>
    public ToolStripMenuItem MenuItem059;

    public ToolStripMenuItem MenuItem060;

    public ToolStripMenuItem MenuItem061;

    private ContextMenuStrip ContextMenu017;

    private ToolStripMenuItem MenuItem062;

    private ToolStripMenuItem MenuItem063;

    private ToolStripMenuItem MenuItem064;

    private ToolStripMenuItem MenuItem065;

    private ContextMenuStrip ContextMenu018;

    private ToolStripMenuItem MenuItem066;

    private ToolStripMenuItem MenuItem067;

    private ToolStripMenuItem MenuItem068;

    private ToolStripMenuItem MenuItem069;

    private ContextMenuStrip ContextMenu019;

    private ToolStripMenuItem MenuItem070;

    private ToolStripMenuItem MenuItem071;

    private ToolStripMenuItem MenuItem072;

    private ToolStripMenuItem MenuItem073;

    private ToolStripMenuItem MenuItem074;

    public ToolStripMenuItem MenuItem075;

    public ToolStripMenuItem MenuItem076;

    private ContextMenuStrip ContextMenu020;

    private ToolStripMenuItem MenuItem077;

    private ToolStripMenuItem MenuItem078;

    private ToolStripMenuItem MenuItem079;

    private ToolStripMenuItem MenuItem080;

    private ToolStripMenuItem MenuItem081;

    private ToolStripMenuItem MenuItem082;

    private ToolStripMenuItem MenuItem083;

    private ToolStripMenuItem MenuItem084;

    private ToolStripMenuItem MenuItem085;

    private ToolStripMenuItem MenuItem086;

    private ToolStripMenuItem MenuItem087;

    private ContextMenuStrip ContextMenu021;

    private ToolStripMenuItem MenuItem088;

    private ContextMenuStrip ContextMenu022;

    private ToolStripMenuItem MenuItem089;

    private ToolStripMenuItem MenuItem090;

    private ContextMenuStrip ContextMenu023;

    private ToolStripMenuItem MenuItem091;

    private ToolStripMenuItem MenuItem092;

    private ContextMenuStrip ContextMenu024;

    private ToolStripMenuItem MenuItem093;

    private ToolStripMenuItem MenuItem094;

    private ContextMenuStrip ContextMenu025;

    private ContextMenuStrip ContextMenu026;

    private ToolStripMenuItem MenuItem095;

    private ToolStripMenuItem MenuItem096;

    private ContextMenuStrip ContextMenu027;

    private ToolStripMenuItem MenuItem097;

    private ToolStripMenuItem MenuItem098;

    public ContextMenuStrip ContextMenu028;

    public ToolStripMenuItem MenuItem099;

    public ToolStripMenuItem MenuItem100;

    public ContextMenuStrip ContextMenu029;

    public ToolStripMenuItem MenuItem101;

    public ToolStripMenuItem MenuItem102;

    private ContextMenuStrip ContextMenu030;

    private ToolStripMenuItem MenuItem103;

    private ToolStripMenuItem MenuItem104;

    private ToolStripMenuItem MenuItem105;

    private ContextMenuStrip ContextMenu031;

    private ToolStripMenuItem MenuItem106;

    private ToolStripMenuItem MenuItem107;

    private ToolStripMenuItem MenuItem108;

    private ContextMenuStrip ContextMenu032;

    /// <summary>
    /// A separator draws a divider line in a menu and raises no click of its own. A ToolStripItem
    /// has one Owner at a time, and adding it to a second strip moves it instead of copying it.
    /// Each place that needs a divider therefore needs its own separator instance, which is why
    /// separators are separate fields.
    /// </summary>
    private ToolStripSeparator Separator001;

    private ContextMenuStrip ContextMenu033;

    private ToolStripSeparator Separator002;

    private ToolStripMenuItem MenuItem109;

    private ToolStripMenuItem MenuItem110;

    private ToolStripMenuItem MenuItem111;

    private ContextMenuStrip ContextMenu034;

    private ToolStripMenuItem MenuItem112;

    private ToolStripMenuItem MenuItem113;

    private ToolStripMenuItem MenuItem114;

    private ContextMenuStrip ContextMenu035;

    private ToolStripMenuItem MenuItem115;

    private ContextMenuStrip ContextMenu036;

    private ToolStripMenuItem MenuItem116;

    private ToolStripMenuItem MenuItem117;

    private ToolStripMenuItem MenuItem118;

    private ToolStripMenuItem MenuItem119;

    private ToolStripMenuItem MenuItem120;

    private ToolStripMenuItem MenuItem121;

    private ToolStripMenuItem MenuItem122;

    private ToolStripMenuItem MenuItem123;

    private ToolStripMenuItem MenuItem124;

    private ToolStripMenuItem MenuItem125;

    private ToolStripMenuItem MenuItem126;

    private ToolStripMenuItem MenuItem127;

    private ToolStripMenuItem MenuItem128;

    private ToolStripMenuItem MenuItem129;

    private ToolStripMenuItem MenuItem130;

    private ToolStripMenuItem MenuItem131;

    public ToolStripMenuItem MenuItem132;

    public ToolStripMenuItem MenuItem133;

    public ToolStripMenuItem MenuItem134;

    public ToolStripMenuItem MenuItem135;

    public ToolStripMenuItem MenuItem136;

    public ToolStripMenuItem MenuItem137;

    public ToolStripMenuItem MenuItem138;

    public ToolStripMenuItem MenuItem139;

    public ToolStripMenuItem MenuItem140;

    public ToolStripMenuItem MenuItem141;

    public ToolStripMenuItem MenuItem142;

    public ToolStripMenuItem MenuItem143;

    public ToolStripMenuItem MenuItem144;

    public ToolStripMenuItem MenuItem145;

    public ToolStripMenuItem MenuItem146;

    public ToolStripMenuItem MenuItem147;

    public ToolStripMenuItem MenuItem148;

    public ToolStripMenuItem MenuItem149;

    public ToolStripMenuItem MenuItem150;

    public ToolStripMenuItem MenuItem151;

    public ToolStripMenuItem MenuItem152;

    public ToolStripMenuItem MenuItem153;

    public ToolStripMenuItem MenuItem154;

    public ToolStripMenuItem MenuItem155;

    public ToolStripMenuItem MenuItem156;

    public ToolStripMenuItem MenuItem157;

    public ToolStripMenuItem MenuItem158;

    public ToolStripMenuItem MenuItem159;

    public ToolStripMenuItem MenuItem160;

    public ToolStripMenuItem MenuItem161;

    public ToolStripMenuItem MenuItem162;

    public ToolStripMenuItem MenuItem163;

    public ToolStripMenuItem MenuItem164;

    public ToolStripMenuItem MenuItem165;

    public ToolStripMenuItem MenuItem166;

    public ToolStripMenuItem MenuItem167;

    /// <summary>
    /// Two public strips are declared back to back here. Holding a strip in a field does not make
    /// it a child in this control's Controls collection. Keeping the reference here therefore does
    /// not, by itself, tie the strip's lifetime to the disposal of this control.
    /// </summary>
    public ContextMenuStrip ContextMenu037;

    public ContextMenuStrip ContextMenu038;

    public ToolStripMenuItem MenuItem168;

    public ToolStripMenuItem MenuItem169;

    public ToolStripMenuItem MenuItem170;

    public ToolStripMenuItem MenuItem171;

    public ToolStripMenuItem MenuItem172;

    public ToolStripMenuItem MenuItem173;

    private ToolStripMenuItem MenuItem174;

    private ContextMenuStrip ContextMenu039;

    private ToolStripMenuItem MenuItem175;

    private ToolStripMenuItem MenuItem176;

    private ContextMenuStrip ContextMenu040;

    private ToolStripMenuItem MenuItem177;

    private ToolStripSeparator Separator003;

    private ToolStripMenuItem MenuItem178;

    private ToolStripSeparator Separator004;

    private ToolStripMenuItem MenuItem179;

    private ToolStripMenuItem MenuItem180;

    public ToolStripMenuItem MenuItem181;

    public ToolStripMenuItem MenuItem182;

    private ToolStripMenuItem MenuItem183;

    private ToolStripMenuItem MenuItem184;

    public ToolStripMenuItem MenuItem185;

    private ContextMenuStrip ContextMenu041;

    public ToolStripMenuItem MenuItem186;

    private ToolStripMenuItem MenuItem187;

    private ToolStripMenuItem MenuItem188;

    private ToolStripMenuItem MenuItem189;

    private ToolStripMenuItem MenuItem190;

    public ToolStripMenuItem MenuItem191;

    public ToolStripMenuItem MenuItem192;

    public ToolStripMenuItem MenuItem193;

    public ToolStripMenuItem MenuItem194;

    public ToolStripMenuItem MenuItem195;

    public ToolStripMenuItem MenuItem196;

    public ToolStripMenuItem MenuItem197;

    public ToolStripMenuItem MenuItem198;

    public ToolStripMenuItem MenuItem199;

    public ToolStripMenuItem MenuItem200;

    public ToolStripMenuItem MenuItem201;

    public ToolStripMenuItem MenuItem202;

    private ContextMenuStrip ContextMenu042;

    public ToolStripMenuItem MenuItem203;

    public ToolStripMenuItem MenuItem204;

    public ToolStripMenuItem MenuItem205;

    public ToolStripMenuItem MenuItem206;

    private ToolStripMenuItem MenuItem207;

    private ContextMenuStrip ContextMenu043;

    private ToolStripMenuItem MenuItem208;

    private ToolStripMenuItem MenuItem209;

    private ContextMenuStrip ContextMenu044;

    private ToolStripMenuItem MenuItem210;

    private ToolStripMenuItem MenuItem211;

    private ToolStripMenuItem MenuItem212;

    private ToolStripMenuItem MenuItem213;

    private ContextMenuStrip ContextMenu045;

    private ToolStripMenuItem MenuItem214;

    private ToolStripMenuItem MenuItem215;

    private ToolStripMenuItem MenuItem216;

    public ToolStripMenuItem MenuItem217;

    public ToolStripMenuItem MenuItem218;

    public ToolStripMenuItem MenuItem219;

    public ToolStripMenuItem MenuItem220;

    /// <summary>
    /// This separator is public, so outside code can hide it, show it or move it between menus. Any
    /// move takes it out of whatever strip owned it before, because of the single-owner rule for
    /// strip items.
    /// </summary>
    public ToolStripSeparator Separator005;

    public ToolStripMenuItem MenuItem221;

    private ContextMenuStrip ContextMenu046;

    private ToolStripMenuItem MenuItem222;

    private ToolStripMenuItem MenuItem223;

    private ToolStripMenuItem MenuItem224;

    public ToolStripMenuItem MenuItem225;

    public ToolStripMenuItem MenuItem226;

    public ToolStripMenuItem MenuItem227;

    public ToolStripMenuItem MenuItem228;

    private ToolStripMenuItem MenuItem229;

    private ToolStripMenuItem MenuItem230;

    private ToolStripMenuItem MenuItem231;

    private ContextMenuStrip ContextMenu047;

    private ToolStripMenuItem MenuItem232;

    private ToolStripMenuItem MenuItem233;

    private ToolStripMenuItem MenuItem234;

    private ToolStripMenuItem MenuItem235;

    private ToolStripMenuItem MenuItem236;

    private ContextMenuStrip ContextMenu048;

    private ToolStripMenuItem MenuItem237;

    private ToolStripMenuItem MenuItem238;

    private ToolStripMenuItem MenuItem239;

    private ToolStripMenuItem MenuItem240;

    private ContextMenuStrip ContextMenu049;

    private ToolStripMenuItem MenuItem241;

    private ToolStripMenuItem MenuItem242;

    private ToolStripMenuItem MenuItem243;

    public ToolStripMenuItem MenuItem244;

    public ToolStripMenuItem MenuItem245;

    public ToolStripMenuItem MenuItem246;

    public ToolStripMenuItem MenuItem247;

    public ToolStripMenuItem MenuItem248;

    public ToolStripMenuItem MenuItem249;

    private ContextMenuStrip ContextMenu050;

    public ToolStripMenuItem MenuItem250;

    private ToolStripSeparator Separator006;

    private ToolStripMenuItem MenuItem251;

    public ToolStripMenuItem MenuItem252;

    public ToolStripMenuItem MenuItem253;

    public ToolStripMenuItem MenuItem254;

    public ToolStripMenuItem MenuItem255;

    private ContextMenuStrip ContextMenu051;

    private ToolStripMenuItem MenuItem256;

    /// <summary>
    /// Public strip; the items declared right after it mix public and private access in the same
    /// way as earlier groups.
    /// </summary>
    public ContextMenuStrip ContextMenu052;

    public ToolStripMenuItem MenuItem257;

    private ToolStripMenuItem MenuItem258;

    private ToolStripMenuItem MenuItem259;

    private ToolStripMenuItem MenuItem260;

    private ToolStripMenuItem MenuItem261;

    private ToolStripSeparator Separator007;

    private ToolStripMenuItem MenuItem262;

    private ToolStripMenuItem MenuItem263;

    private ToolStripMenuItem MenuItem264;

    public ToolStripMenuItem MenuItem265;

    public ToolStripMenuItem MenuItem266;

    public ContextMenuStrip ContextMenu053;

    public ToolStripMenuItem MenuItem267;

    public ToolStripMenuItem MenuItem268;

    public ToolStripMenuItem MenuItem269;

    public ToolStripMenuItem MenuItem270;

    public ToolStripMenuItem MenuItem271;

    public ToolStripMenuItem MenuItem272;

    public ToolStripMenuItem MenuItem273;

    /// <summary>
    /// Public separator; toggling its Visible property from outside is one way to collapse a
    /// divider without removing it from its owner's Items collection.
    /// </summary>
    public ToolStripSeparator Separator008;

    public ToolStripMenuItem MenuItem274;

    public ToolStripMenuItem MenuItem275;

    public ToolStripMenuItem MenuItem276;

    public ToolStripMenuItem MenuItem277;

    public ToolStripMenuItem MenuItem278;

    public ToolStripMenuItem MenuItem279;

    public ContextMenuStrip ContextMenu054;

    public ToolStripMenuItem MenuItem280;

    public ToolStripMenuItem MenuItem281;

    public ToolStripMenuItem MenuItem282;

    public ToolStripMenuItem MenuItem283;

    public ToolStripMenuItem MenuItem284;

    public ToolStripMenuItem MenuItem285;

    public ToolStripMenuItem MenuItem286;

    public ToolStripMenuItem MenuItem287;

    /// <summary>
    /// Two separators in a row with no item between them: each is still a distinct object, so both
    /// can be placed, and removing one from a menu leaves the other untouched.
    /// </summary>
    private ToolStripSeparator Separator009;

    private ToolStripSeparator Separator010;

    public ToolStripMenuItem MenuItem288;

    public ContextMenuStrip ContextMenu055;

    public ToolStripMenuItem MenuItem289;

    public ToolStripMenuItem MenuItem290;

    public ToolStripMenuItem MenuItem291;

    public ToolStripMenuItem MenuItem292;

    public ContextMenuStrip ContextMenu056;

    public ToolStripMenuItem MenuItem293;

    private ToolStripMenuItem MenuItem294;

    private ToolStripMenuItem MenuItem295;

    private ToolStripMenuItem MenuItem296;

    public ContextMenuStrip ContextMenu057;

    public ToolStripMenuItem MenuItem297;

    private ToolStripMenuItem MenuItem298;

    private ToolStripMenuItem MenuItem299;

    private ToolStripMenuItem MenuItem300;

    public ContextMenuStrip ContextMenu058;

    public ToolStripMenuItem MenuItem301;

    private ToolStripMenuItem MenuItem302;

    private ToolStripMenuItem MenuItem303;

    private ToolStripMenuItem MenuItem304;

    public ContextMenuStrip ContextMenu059;

    public ToolStripMenuItem MenuItem305;

    private ToolStripMenuItem MenuItem306;

    private ToolStripMenuItem MenuItem307;

    private ToolStripMenuItem MenuItem308;

    private ToolStripSeparator Separator011;

    private ToolStripMenuItem MenuItem309;

    private ToolStripMenuItem MenuItem310;

    private ContextMenuStrip ContextMenu060;

    private ToolStripMenuItem MenuItem311;

    private ToolStripMenuItem MenuItem312;

    private ToolStripMenuItem MenuItem313;

    private ToolStripMenuItem MenuItem314;

    private ToolStripMenuItem MenuItem315;

    /// <summary>
    /// A long unbroken run of private separators begins here and continues to Separator043. Each is
    /// its own instance and can live in only one strip at a time, so adding a divider to another
    /// menu means adding a field here rather than reusing one of these.
    /// </summary>
    private ToolStripSeparator Separator012;

    private ToolStripSeparator Separator013;

    private ToolStripSeparator Separator014;

    private ToolStripSeparator Separator015;

    private ToolStripSeparator Separator016;

    private ToolStripSeparator Separator017;

    private ToolStripSeparator Separator018;

    private ToolStripSeparator Separator019;

    private ToolStripSeparator Separator020;

    private ToolStripSeparator Separator021;

    private ToolStripSeparator Separator022;

    private ToolStripSeparator Separator023;

    private ToolStripSeparator Separator024;

    private ToolStripSeparator Separator025;

    private ToolStripSeparator Separator026;

    private ToolStripSeparator Separator027;

    private ToolStripSeparator Separator028;

    private ToolStripSeparator Separator029;

    private ToolStripSeparator Separator030;

    private ToolStripSeparator Separator031;

    private ToolStripSeparator Separator032;

    private ToolStripSeparator Separator033;

    private ToolStripSeparator Separator034;

    private ToolStripSeparator Separator035;

    private ToolStripSeparator Separator036;

    private ToolStripSeparator Separator037;

    private ToolStripSeparator Separator038;

    private ToolStripSeparator Separator039;

    private ToolStripSeparator Separator040;

    private ToolStripSeparator Separator041;

    private ToolStripSeparator Separator042;

    private ToolStripSeparator Separator043;

    /// <summary>
    /// Menu items resume after the separator run; this first one is public while the two that
    /// follow are private.
    /// </summary>
    public ToolStripMenuItem MenuItem316;

    private ToolStripMenuItem MenuItem317;

    private ToolStripMenuItem MenuItem318;

    private ContextMenuStrip ContextMenu061;

    private ToolStripMenuItem MenuItem319;

    private ToolStripMenuItem MenuItem320;

    private ToolStripSeparator Separator044;

    private ToolStripMenuItem MenuItem321;

    private ContextMenuStrip ContextMenu062;

    private ToolStripMenuItem MenuItem322;

    private ToolStripMenuItem MenuItem323;

    public ToolStripMenuItem MenuItem324;

    public ToolStripMenuItem MenuItem325;

    public ToolStripMenuItem MenuItem326;

    public ToolStripMenuItem MenuItem327;

    private ToolStripMenuItem MenuItem328;

    private ToolStripMenuItem MenuItem329;

    private ToolStripSeparator Separator045;

    /// <summary>
    /// Public strip followed by four public items; code outside the class can change any of them
    /// without going through this control.
    /// </summary>
    public ContextMenuStrip ContextMenu063;

    public ToolStripMenuItem MenuItem330;

    public ToolStripMenuItem MenuItem331;

    public ToolStripMenuItem MenuItem332;

    public ToolStripMenuItem MenuItem333;

    private ContextMenuStrip ContextMenu064;

    private ToolStripMenuItem MenuItem334;

    private ToolStripMenuItem MenuItem335;

    private ToolStripMenuItem MenuItem336;

    private ToolStripMenuItem MenuItem337;

    private ContextMenuStrip ContextMenu065;

    private ToolStripMenuItem MenuItem338;

    private ToolStripMenuItem MenuItem339;

    private ToolStripMenuItem MenuItem340;

    private ToolStripMenuItem MenuItem341;

    private ToolStripMenuItem MenuItem342;

    private ToolStripSeparator Separator046;

    private ToolStripMenuItem MenuItem343;

    private ToolStripSeparator Separator047;

    private ToolStripMenuItem MenuItem344;

    private ToolStripMenuItem MenuItem345;

    private ContextMenuStrip ContextMenu066;

    private ToolStripMenuItem MenuItem346;

    private ToolStripMenuItem MenuItem347;

    private ToolStripMenuItem MenuItem348;

    private ToolStripMenuItem MenuItem349;

    private ToolStripMenuItem MenuItem350;

    private ContextMenuStrip ContextMenu067;

    private ToolStripMenuItem MenuItem351;

    private ToolStripMenuItem MenuItem352;

    private ToolStripMenuItem MenuItem353;

    private ContextMenuStrip ContextMenu068;

    public ToolStripMenuItem MenuItem354;

    private ToolStripMenuItem MenuItem355;

    private ToolStripMenuItem MenuItem356;

    private ToolStripMenuItem MenuItem357;

    private ToolStripSeparator Separator048;

    private ToolStripMenuItem MenuItem358;

    private ContextMenuStrip ContextMenu069;

    public ToolStripMenuItem MenuItem359;

    private ToolStripMenuItem MenuItem360;

    private ToolStripMenuItem MenuItem361;

    private ToolStripMenuItem MenuItem362;

    public ContextMenuStrip ContextMenu070;

    public ToolStripMenuItem MenuItem363;

    public ContextMenuStrip ContextMenu071;

    public ToolStripMenuItem MenuItem364;

    public ToolStripMenuItem MenuItem365;

    public ToolStripMenuItem MenuItem366;

    public ToolStripMenuItem MenuItem367;

    public ContextMenuStrip ContextMenu072;

    public ToolStripMenuItem MenuItem368;

    public ToolStripMenuItem MenuItem369;

    public ToolStripMenuItem MenuItem370;

    public ToolStripMenuItem MenuItem371;

    public ToolStripMenuItem MenuItem372;

    /// <summary>
    /// Another pair of adjacent private separators; the same one-owner rule applies, so each marks
    /// exactly one position in one menu.
    /// </summary>
    private ToolStripSeparator Separator049;

    private ToolStripSeparator Separator050;

    private ToolStripMenuItem MenuItem373;

    public ContextMenuStrip ContextMenu073;

    public ToolStripMenuItem MenuItem374;

    public ToolStripMenuItem MenuItem375;

    public ToolStripMenuItem MenuItem376;

    public ToolStripMenuItem MenuItem377;

    private ToolStripMenuItem MenuItem378;

    private ToolStripMenuItem MenuItem379;

    /// <summary>
    /// The last strip and the last menu item are both public, so they follow the same rules as the
    /// other public fields: outside code may replace them, and a replacement changes only the
    /// reference here and not what any menu contains.
    /// </summary>
    public ContextMenuStrip ContextMenu074;

    /// <summary>
    /// Like every field above, this stays null until assigned; a handler that touches it before
    /// assignment throws NullReferenceException.
    /// </summary>
    public ToolStripMenuItem MenuItem380;
}
