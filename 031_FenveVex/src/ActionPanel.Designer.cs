using System.Windows.Forms;

partial class ActionPanel
{
    private void InitializeComponent()
    {
        // GetContextMenu finds the strips among components by Name. Mono's ContextMenuStrip(IContainer)
        // leaves the container empty, so each strip is added to components by hand below.
        this.components = new System.ComponentModel.Container();
        this.MenuItem001 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem002 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem003 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem004 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem005 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem006 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem007 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem008 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem009 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem010 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem011 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem012 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu001 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu002 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu003 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu004 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem013 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem014 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem015 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem016 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu005 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem017 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem018 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem019 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem020 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu006 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem021 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem022 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem023 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem024 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu007 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem025 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem026 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem027 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem028 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu008 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem029 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem030 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem031 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu009 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem032 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem033 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem034 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem035 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu010 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem036 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem037 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem038 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem039 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem040 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem041 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem042 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem043 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem044 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem045 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu011 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem046 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem047 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem048 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem049 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem050 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu012 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu013 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu014 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem051 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem052 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem053 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem054 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu015 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem055 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem056 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu016 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem057 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem058 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem059 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem060 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem061 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu017 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem062 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem063 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem064 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem065 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu018 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem066 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem067 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem068 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem069 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu019 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem070 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem071 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem072 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem073 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem074 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem075 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem076 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu020 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem077 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem078 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem079 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem080 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem081 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem082 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem083 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem084 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem085 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem086 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem087 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu021 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem088 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu022 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem089 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem090 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu023 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem091 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem092 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu024 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem093 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem094 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu025 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu026 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem095 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem096 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu027 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem097 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem098 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu028 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem099 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu029 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem101 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem102 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu030 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem103 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem104 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem105 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu031 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem106 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem107 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem108 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu032 = new System.Windows.Forms.ContextMenuStrip();
        this.Separator001 = new System.Windows.Forms.ToolStripSeparator();
        this.ContextMenu033 = new System.Windows.Forms.ContextMenuStrip();
        this.Separator002 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem109 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem110 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem111 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu034 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem112 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem113 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem114 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu035 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem115 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu036 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem116 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem117 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem118 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem119 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem120 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem121 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem122 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem123 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem124 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem125 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem126 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem127 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem128 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem129 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem130 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem131 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem132 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem133 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem134 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem135 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem136 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem137 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem138 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem139 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem140 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem141 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem142 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem143 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem144 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem145 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem146 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem147 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem148 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem149 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem150 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem151 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem152 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem153 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem154 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem155 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem156 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem157 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem158 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem159 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem160 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem161 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem162 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem163 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem164 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem165 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem166 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem167 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu037 = new System.Windows.Forms.ContextMenuStrip();
        this.ContextMenu038 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem168 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem169 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem170 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem171 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem172 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem173 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem174 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu039 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem175 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem176 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu040 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem177 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator003 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem178 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator004 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem179 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem180 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem181 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem182 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem183 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem184 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem185 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu041 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem186 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem187 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem188 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem189 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem190 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem191 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem192 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem193 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem194 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem195 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem196 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem197 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem198 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem199 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem200 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem201 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem202 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu042 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem203 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem204 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem205 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem206 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem207 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu043 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem208 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem209 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu044 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem210 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem211 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem212 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem213 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu045 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem214 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem215 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem216 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem217 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem218 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem219 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem220 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator005 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem221 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu046 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem222 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem223 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem224 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem225 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem226 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem227 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem228 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem229 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem230 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem231 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu047 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem232 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem233 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem234 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem235 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem236 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu048 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem237 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem238 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem239 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem240 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu049 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem241 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem242 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem243 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem244 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem245 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem246 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem247 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem248 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem249 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu050 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem250 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator006 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem251 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem252 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem253 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem254 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem255 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu051 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem256 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu052 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem257 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem258 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem259 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem260 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem261 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator007 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem262 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem263 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem264 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem265 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem266 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu053 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem267 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem268 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem269 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem270 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem271 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem272 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem273 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator008 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem274 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem275 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem276 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem277 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem278 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem279 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu054 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem280 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem281 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem282 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem283 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem284 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem285 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem286 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem287 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator009 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator010 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem288 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu055 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem289 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem290 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem291 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem292 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu056 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem293 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem294 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem295 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem296 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu057 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem297 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem298 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem299 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem300 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu058 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem301 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem302 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem303 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem304 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu059 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem305 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem306 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem307 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem308 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator011 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem309 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem310 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu060 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem311 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem312 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem313 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem314 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem315 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator012 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator013 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator014 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator015 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator016 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator017 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator018 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator019 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator020 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator021 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator022 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator023 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator024 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator025 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator026 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator027 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator028 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator029 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator030 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator031 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator032 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator033 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator034 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator035 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator036 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator037 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator038 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator039 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator040 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator041 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator042 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator043 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem316 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem317 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem318 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu061 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem319 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem320 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator044 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem321 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu062 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem322 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem323 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem324 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem325 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem326 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem327 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem328 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem329 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator045 = new System.Windows.Forms.ToolStripSeparator();
        this.ContextMenu063 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem330 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem331 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem332 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem333 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu064 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem334 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem335 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem336 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem337 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu065 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem338 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem339 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem340 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem341 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem342 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator046 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem343 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator047 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem344 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem345 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu066 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem346 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem347 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem348 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem349 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem350 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu067 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem351 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem352 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem353 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu068 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem354 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem355 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem356 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem357 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator048 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem358 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu069 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem359 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem360 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem361 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem362 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu070 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem363 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu071 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem364 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem365 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem366 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem367 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu072 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem368 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem369 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem370 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem371 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem372 = new System.Windows.Forms.ToolStripMenuItem();
        this.Separator049 = new System.Windows.Forms.ToolStripSeparator();
        this.Separator050 = new System.Windows.Forms.ToolStripSeparator();
        this.MenuItem373 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu073 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem374 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem375 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem376 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem377 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem378 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItem379 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu074 = new System.Windows.Forms.ContextMenuStrip();
        this.MenuItem380 = new System.Windows.Forms.ToolStripMenuItem();
        this.ContextMenu001.SuspendLayout();
        this.ContextMenu002.SuspendLayout();
        this.ContextMenu003.SuspendLayout();
        this.ContextMenu004.SuspendLayout();
        this.ContextMenu005.SuspendLayout();
        this.ContextMenu006.SuspendLayout();
        this.ContextMenu007.SuspendLayout();
        this.ContextMenu008.SuspendLayout();
        this.ContextMenu009.SuspendLayout();
        this.ContextMenu010.SuspendLayout();
        this.ContextMenu011.SuspendLayout();
        this.ContextMenu012.SuspendLayout();
        this.ContextMenu013.SuspendLayout();
        this.ContextMenu014.SuspendLayout();
        this.ContextMenu015.SuspendLayout();
        this.ContextMenu016.SuspendLayout();
        this.ContextMenu017.SuspendLayout();
        this.ContextMenu018.SuspendLayout();
        this.ContextMenu019.SuspendLayout();
        this.ContextMenu020.SuspendLayout();
        this.ContextMenu021.SuspendLayout();
        this.ContextMenu022.SuspendLayout();
        this.ContextMenu023.SuspendLayout();
        this.ContextMenu024.SuspendLayout();
        this.ContextMenu025.SuspendLayout();
        this.ContextMenu026.SuspendLayout();
        this.ContextMenu027.SuspendLayout();
        this.ContextMenu028.SuspendLayout();
        this.ContextMenu029.SuspendLayout();
        this.ContextMenu030.SuspendLayout();
        this.ContextMenu031.SuspendLayout();
        this.ContextMenu032.SuspendLayout();
        this.ContextMenu033.SuspendLayout();
        this.ContextMenu034.SuspendLayout();
        this.ContextMenu035.SuspendLayout();
        this.ContextMenu036.SuspendLayout();
        this.ContextMenu037.SuspendLayout();
        this.ContextMenu038.SuspendLayout();
        this.ContextMenu039.SuspendLayout();
        this.ContextMenu040.SuspendLayout();
        this.ContextMenu041.SuspendLayout();
        this.ContextMenu042.SuspendLayout();
        this.ContextMenu043.SuspendLayout();
        this.ContextMenu044.SuspendLayout();
        this.ContextMenu045.SuspendLayout();
        this.ContextMenu046.SuspendLayout();
        this.ContextMenu047.SuspendLayout();
        this.ContextMenu048.SuspendLayout();
        this.ContextMenu049.SuspendLayout();
        this.ContextMenu050.SuspendLayout();
        this.ContextMenu051.SuspendLayout();
        this.ContextMenu052.SuspendLayout();
        this.ContextMenu053.SuspendLayout();
        this.ContextMenu054.SuspendLayout();
        this.ContextMenu055.SuspendLayout();
        this.ContextMenu056.SuspendLayout();
        this.ContextMenu057.SuspendLayout();
        this.ContextMenu058.SuspendLayout();
        this.ContextMenu059.SuspendLayout();
        this.ContextMenu060.SuspendLayout();
        this.ContextMenu061.SuspendLayout();
        this.ContextMenu062.SuspendLayout();
        this.ContextMenu063.SuspendLayout();
        this.ContextMenu064.SuspendLayout();
        this.ContextMenu065.SuspendLayout();
        this.ContextMenu066.SuspendLayout();
        this.ContextMenu067.SuspendLayout();
        this.ContextMenu068.SuspendLayout();
        this.ContextMenu069.SuspendLayout();
        this.ContextMenu070.SuspendLayout();
        this.ContextMenu071.SuspendLayout();
        this.ContextMenu072.SuspendLayout();
        this.ContextMenu073.SuspendLayout();
        this.ContextMenu074.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContextMenu001
        // 
        this.ContextMenu001.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem001});
        this.ContextMenu001.Name = "ContextMenu001";
        this.components.Add(this.ContextMenu001);
        // 
        // MenuItem001
        // 
        this.MenuItem001.Name = "MenuItem001";
        this.MenuItem001.Text = "MenuItem001";
        this.MenuItem001.Click += new System.EventHandler(this.OnNewRecordClick);
        // 
        // ContextMenu002
        // 
        this.ContextMenu002.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem002});
        this.ContextMenu002.Name = "ContextMenu002";
        this.components.Add(this.ContextMenu002);
        // 
        // MenuItem002
        // 
        this.MenuItem002.Name = "MenuItem002";
        this.MenuItem002.Text = "MenuItem002";
        this.MenuItem002.Click += new System.EventHandler(this.OnEditRecordClick);
        // 
        // ContextMenu003
        // 
        this.ContextMenu003.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem003,
            this.MenuItem004,
            this.MenuItem005});
        this.ContextMenu003.Name = "ContextMenu003";
        this.components.Add(this.ContextMenu003);
        // 
        // MenuItem003
        // 
        this.MenuItem003.Name = "MenuItem003";
        this.MenuItem003.Text = "MenuItem003";
        this.MenuItem003.Click += new System.EventHandler(this.OnOpenDetailClick);
        // 
        // MenuItem004
        // 
        this.MenuItem004.Name = "MenuItem004";
        this.MenuItem004.Text = "MenuItem004";
        this.MenuItem004.Click += new System.EventHandler(this.OnCopyRecordClick);
        // 
        // MenuItem005
        // 
        this.MenuItem005.Name = "MenuItem005";
        this.MenuItem005.Text = "MenuItem005";
        this.MenuItem005.Click += new System.EventHandler(this.OnDeleteRecordClick);
        // 
        // ContextMenu004
        // 
        this.ContextMenu004.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem006});
        this.ContextMenu004.Name = "ContextMenu004";
        this.components.Add(this.ContextMenu004);
        // 
        // MenuItem006
        // 
        this.MenuItem006.Name = "MenuItem006";
        this.MenuItem006.Text = "MenuItem006";
        this.MenuItem006.Click += new System.EventHandler(this.OnAssignRecordClick);
        // 
        // ContextMenu005
        // 
        this.ContextMenu005.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem007,
            this.MenuItem008});
        this.ContextMenu005.Name = "ContextMenu005";
        this.components.Add(this.ContextMenu005);
        // 
        // MenuItem007
        // 
        this.MenuItem007.Name = "MenuItem007";
        this.MenuItem007.Text = "MenuItem007";
        this.MenuItem007.Click += new System.EventHandler(this.OnSendRecordClick);
        // 
        // MenuItem008
        // 
        this.MenuItem008.Name = "MenuItem008";
        this.MenuItem008.Text = "MenuItem008";
        this.MenuItem008.Click += new System.EventHandler(this.OnStatusChangeClick);
        // 
        // ContextMenu006
        // 
        this.ContextMenu006.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem009,
            this.MenuItem010,
            this.MenuItem011});
        this.ContextMenu006.Name = "ContextMenu006";
        this.components.Add(this.ContextMenu006);
        // 
        // MenuItem009
        // 
        this.MenuItem009.Name = "MenuItem009";
        this.MenuItem009.Text = "MenuItem009";
        this.MenuItem009.Click += new System.EventHandler(this.OnDuplicateRecordClick);
        // 
        // MenuItem010
        // 
        this.MenuItem010.Name = "MenuItem010";
        this.MenuItem010.Text = "MenuItem010";
        this.MenuItem010.Click += new System.EventHandler(this.OnArchiveRecordClick);
        // 
        // MenuItem011
        // 
        this.MenuItem011.Name = "MenuItem011";
        this.MenuItem011.Text = "MenuItem011";
        this.MenuItem011.Click += new System.EventHandler(this.OnReviewRecordClick);
        // 
        // ContextMenu007
        // 
        this.ContextMenu007.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem012,
            this.MenuItem013,
            this.MenuItem014});
        this.ContextMenu007.Name = "ContextMenu007";
        this.components.Add(this.ContextMenu007);
        // 
        // MenuItem012
        // 
        this.MenuItem012.Name = "MenuItem012";
        this.MenuItem012.Text = "MenuItem012";
        this.MenuItem012.Click += new System.EventHandler(this.OnOpenNoteClick);
        // 
        // MenuItem013
        // 
        this.MenuItem013.Name = "MenuItem013";
        this.MenuItem013.Text = "MenuItem013";
        this.MenuItem013.Click += new System.EventHandler(this.OnEditNoteClick);
        // 
        // MenuItem014
        // 
        this.MenuItem014.Name = "MenuItem014";
        this.MenuItem014.Text = "MenuItem014";
        this.MenuItem014.Click += new System.EventHandler(this.OnReplyNoteClick);
        // 
        // ContextMenu008
        // 
        this.ContextMenu008.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem015,
            this.MenuItem016,
            this.MenuItem017});
        this.ContextMenu008.Name = "ContextMenu008";
        this.components.Add(this.ContextMenu008);
        // 
        // MenuItem015
        // 
        this.MenuItem015.Name = "MenuItem015";
        this.MenuItem015.Text = "MenuItem015";
        this.MenuItem015.Click += new System.EventHandler(this.OnOpenTaskClick);
        // 
        // MenuItem016
        // 
        this.MenuItem016.Name = "MenuItem016";
        this.MenuItem016.Text = "MenuItem016";
        this.MenuItem016.Click += new System.EventHandler(this.OnEditTaskClick);
        // 
        // MenuItem017
        // 
        this.MenuItem017.Name = "MenuItem017";
        this.MenuItem017.Text = "MenuItem017";
        this.MenuItem017.Click += new System.EventHandler(this.OnCloseTaskClick);
        // 
        // ContextMenu009
        // 
        this.ContextMenu009.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem018});
        this.ContextMenu009.Name = "ContextMenu009";
        this.components.Add(this.ContextMenu009);
        // 
        // MenuItem018
        // 
        this.MenuItem018.Name = "MenuItem018";
        this.MenuItem018.Text = "MenuItem018";
        this.MenuItem018.Click += new System.EventHandler(this.OnEditAttachmentClick);
        // 
        // ContextMenu010
        // 
        this.ContextMenu010.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem019,
            this.MenuItem020,
            this.MenuItem021});
        this.ContextMenu010.Name = "ContextMenu010";
        this.components.Add(this.ContextMenu010);
        // 
        // MenuItem019
        // 
        this.MenuItem019.Name = "MenuItem019";
        this.MenuItem019.Text = "MenuItem019";
        this.MenuItem019.Click += new System.EventHandler(this.OnOpenLinkClick);
        // 
        // MenuItem020
        // 
        this.MenuItem020.Name = "MenuItem020";
        this.MenuItem020.Text = "MenuItem020";
        this.MenuItem020.Click += new System.EventHandler(this.OnEditLinkClick);
        // 
        // MenuItem021
        // 
        this.MenuItem021.Name = "MenuItem021";
        this.MenuItem021.Text = "MenuItem021";
        this.MenuItem021.Click += new System.EventHandler(this.OnMoveUpClick);
        // 
        // ContextMenu011
        // 
        this.ContextMenu011.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem022,
            this.MenuItem023,
            this.MenuItem024});
        this.ContextMenu011.Name = "ContextMenu011";
        this.components.Add(this.ContextMenu011);
        // 
        // MenuItem022
        // 
        this.MenuItem022.Name = "MenuItem022";
        this.MenuItem022.Text = "MenuItem022";
        this.MenuItem022.Click += new System.EventHandler(this.OnOpenReportClick);
        // 
        // MenuItem023
        // 
        this.MenuItem023.Name = "MenuItem023";
        this.MenuItem023.Text = "MenuItem023";
        this.MenuItem023.Click += new System.EventHandler(this.OnSendReportClick);
        // 
        // MenuItem024
        // 
        this.MenuItem024.Name = "MenuItem024";
        this.MenuItem024.Text = "MenuItem024";
        this.MenuItem024.Click += new System.EventHandler(this.OnMoveDownClick);
        // 
        // ContextMenu012
        // 
        this.ContextMenu012.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem025});
        this.ContextMenu012.Name = "ContextMenu012";
        this.components.Add(this.ContextMenu012);
        // 
        // MenuItem025
        // 
        this.MenuItem025.Name = "MenuItem025";
        this.MenuItem025.Text = "MenuItem025";
        this.MenuItem025.Click += new System.EventHandler(this.OnOpenHistoryClick);
        // 
        // ContextMenu013
        // 
        this.ContextMenu013.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem026,
            this.MenuItem027});
        this.ContextMenu013.Name = "ContextMenu013";
        this.components.Add(this.ContextMenu013);
        // 
        // MenuItem026
        // 
        this.MenuItem026.Name = "MenuItem026";
        this.MenuItem026.Text = "MenuItem026";
        this.MenuItem026.Click += new System.EventHandler(this.OnOpenContactClick);
        // 
        // MenuItem027
        // 
        this.MenuItem027.Name = "MenuItem027";
        this.MenuItem027.Text = "MenuItem027";
        this.MenuItem027.Click += new System.EventHandler(this.OnSendContactClick);
        // 
        // ContextMenu014
        // 
        this.ContextMenu014.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem028,
            this.MenuItem029});
        this.ContextMenu014.Name = "ContextMenu014";
        this.components.Add(this.ContextMenu014);
        // 
        // MenuItem028
        // 
        this.MenuItem028.Name = "MenuItem028";
        this.MenuItem028.Text = "MenuItem028";
        this.MenuItem028.Click += new System.EventHandler(this.OnOpenSettingsClick);
        // 
        // MenuItem029
        // 
        this.MenuItem029.Name = "MenuItem029";
        this.MenuItem029.Text = "MenuItem029";
        this.MenuItem029.Click += new System.EventHandler(this.OnEditSettingsClick);
        // 
        // ContextMenu015
        // 
        this.ContextMenu015.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem030,
            this.MenuItem031,
            this.MenuItem032,
            this.MenuItem033});
        this.ContextMenu015.Name = "ContextMenu015";
        this.components.Add(this.ContextMenu015);
        // 
        // MenuItem030
        // 
        this.MenuItem030.Name = "MenuItem030";
        this.MenuItem030.Text = "MenuItem030";
        this.MenuItem030.Click += new System.EventHandler(this.OnOpenFilterClick);
        // 
        // MenuItem031
        // 
        this.MenuItem031.Name = "MenuItem031";
        this.MenuItem031.Text = "MenuItem031";
        this.MenuItem031.Click += new System.EventHandler(this.OnApplyFilterClick);
        // 
        // MenuItem032
        // 
        this.MenuItem032.Name = "MenuItem032";
        this.MenuItem032.Text = "MenuItem032";
        this.MenuItem032.Click += new System.EventHandler(this.OnOpenSortClick);
        // 
        // MenuItem033
        // 
        this.MenuItem033.Name = "MenuItem033";
        this.MenuItem033.Text = "MenuItem033";
        this.MenuItem033.Click += new System.EventHandler(this.OnEditFilterClick);
        // 
        // ContextMenu016
        // 
        this.ContextMenu016.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem034,
            this.MenuItem035,
            this.MenuItem036});
        this.ContextMenu016.Name = "ContextMenu016";
        this.components.Add(this.ContextMenu016);
        // 
        // MenuItem034
        // 
        this.MenuItem034.Name = "MenuItem034";
        this.MenuItem034.Text = "MenuItem034";
        this.MenuItem034.Click += new System.EventHandler(this.OnOpenLabelClick);
        // 
        // MenuItem035
        // 
        this.MenuItem035.Name = "MenuItem035";
        this.MenuItem035.Text = "MenuItem035";
        this.MenuItem035.Click += new System.EventHandler(this.OnEditLabelClick);
        // 
        // MenuItem036
        // 
        this.MenuItem036.Name = "MenuItem036";
        this.MenuItem036.Text = "MenuItem036";
        this.MenuItem036.Click += new System.EventHandler(this.OnDeactivateClick);
        // 
        // ContextMenu017
        // 
        this.ContextMenu017.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem037,
            this.MenuItem038,
            this.MenuItem039,
            this.MenuItem040});
        this.ContextMenu017.Name = "ContextMenu017";
        this.components.Add(this.ContextMenu017);
        // 
        // MenuItem037
        // 
        this.MenuItem037.Name = "MenuItem037";
        this.MenuItem037.Text = "MenuItem037";
        this.MenuItem037.Click += new System.EventHandler(this.OnEditScheduleClick);
        // 
        // MenuItem038
        // 
        this.MenuItem038.Name = "MenuItem038";
        this.MenuItem038.Text = "MenuItem038";
        this.MenuItem038.Click += new System.EventHandler(this.OnOpenScheduleClick);
        // 
        // MenuItem039
        // 
        this.MenuItem039.Name = "MenuItem039";
        this.MenuItem039.Text = "MenuItem039";
        this.MenuItem039.Click += new System.EventHandler(this.OnPurgeRecordsClick);
        // 
        // MenuItem040
        // 
        this.MenuItem040.Name = "MenuItem040";
        this.MenuItem040.Text = "MenuItem040";
        this.MenuItem040.Click += new System.EventHandler(this.OnReactivateClick);
        // 
        // ContextMenu018
        // 
        this.ContextMenu018.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem041,
            this.MenuItem042,
            this.MenuItem043});
        this.ContextMenu018.Name = "ContextMenu018";
        this.components.Add(this.ContextMenu018);
        // 
        // MenuItem041
        // 
        this.MenuItem041.Name = "MenuItem041";
        this.MenuItem041.Text = "MenuItem041";
        this.MenuItem041.Click += new System.EventHandler(this.OnOpenGroupClick);
        // 
        // MenuItem042
        // 
        this.MenuItem042.Name = "MenuItem042";
        this.MenuItem042.Text = "MenuItem042";
        this.MenuItem042.Click += new System.EventHandler(this.OnEditGroupClick);
        // 
        // MenuItem043
        // 
        this.MenuItem043.Name = "MenuItem043";
        this.MenuItem043.Text = "MenuItem043";
        this.MenuItem043.Click += new System.EventHandler(this.OnRestoreGroupClick);
        // 
        // ContextMenu019
        // 
        this.ContextMenu019.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem044,
            this.MenuItem045,
            this.MenuItem046});
        this.ContextMenu019.Name = "ContextMenu019";
        this.components.Add(this.ContextMenu019);
        // 
        // MenuItem044
        // 
        this.MenuItem044.Name = "MenuItem044";
        this.MenuItem044.Text = "MenuItem044";
        this.MenuItem044.Click += new System.EventHandler(this.OnOpenTagClick);
        // 
        // MenuItem045
        // 
        this.MenuItem045.Name = "MenuItem045";
        this.MenuItem045.Text = "MenuItem045";
        this.MenuItem045.Click += new System.EventHandler(this.OnEditTagClick);
        // 
        // MenuItem046
        // 
        this.MenuItem046.Name = "MenuItem046";
        this.MenuItem046.Text = "MenuItem046";
        this.MenuItem046.Click += new System.EventHandler(this.OnRemoveTagClick);
        // 
        // ContextMenu020
        // 
        this.ContextMenu020.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem047,
            this.MenuItem048});
        this.ContextMenu020.Name = "ContextMenu020";
        this.components.Add(this.ContextMenu020);
        // 
        // MenuItem047
        // 
        this.MenuItem047.Name = "MenuItem047";
        this.MenuItem047.Text = "MenuItem047";
        this.MenuItem047.Click += new System.EventHandler(this.OnOpenOwnerClick);
        // 
        // MenuItem048
        // 
        this.MenuItem048.Name = "MenuItem048";
        this.MenuItem048.Text = "MenuItem048";
        this.MenuItem048.Click += new System.EventHandler(this.OnEditOwnerClick);
        // 
        // ContextMenu021
        // 
        this.ContextMenu021.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem049,
            this.MenuItem050,
            this.MenuItem051,
            this.MenuItem052,
            this.MenuItem053});
        this.ContextMenu021.Name = "ContextMenu021";
        this.components.Add(this.ContextMenu021);
        // 
        // MenuItem049
        // 
        this.MenuItem049.Name = "MenuItem049";
        this.MenuItem049.Text = "MenuItem049";
        this.MenuItem049.Click += new System.EventHandler(this.OnOpenPriceClick);
        // 
        // MenuItem050
        // 
        this.MenuItem050.Name = "MenuItem050";
        this.MenuItem050.Text = "MenuItem050";
        this.MenuItem050.Click += new System.EventHandler(this.OnEditPriceClick);
        // 
        // MenuItem051
        // 
        this.MenuItem051.Name = "MenuItem051";
        this.MenuItem051.Text = "MenuItem051";
        this.MenuItem051.Click += new System.EventHandler(this.OnRemovePriceClick);
        // 
        // MenuItem052
        // 
        this.MenuItem052.Name = "MenuItem052";
        this.MenuItem052.Text = "MenuItem052";
        this.MenuItem052.Click += new System.EventHandler(this.OnOpenCategoryClick);
        // 
        // MenuItem053
        // 
        this.MenuItem053.Name = "MenuItem053";
        this.MenuItem053.Text = "MenuItem053";
        this.MenuItem053.Click += new System.EventHandler(this.OnMoveCategoryClick);
        // 
        // ContextMenu022
        // 
        this.ContextMenu022.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem054,
            this.MenuItem055,
            this.MenuItem056});
        this.ContextMenu022.Name = "ContextMenu022";
        this.components.Add(this.ContextMenu022);
        // 
        // MenuItem054
        // 
        this.MenuItem054.Name = "MenuItem054";
        this.MenuItem054.Text = "MenuItem054";
        this.MenuItem054.Click += new System.EventHandler(this.OnOpenRegionClick);
        // 
        // MenuItem055
        // 
        this.MenuItem055.Name = "MenuItem055";
        this.MenuItem055.Text = "MenuItem055";
        this.MenuItem055.Click += new System.EventHandler(this.OnRemoveRegionClick);
        // 
        // MenuItem056
        // 
        this.MenuItem056.Name = "MenuItem056";
        this.MenuItem056.Text = "MenuItem056";
        this.MenuItem056.Click += new System.EventHandler(this.OnEditRegionClick);
        // 
        // ContextMenu023
        // 
        this.ContextMenu023.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem057,
            this.MenuItem058,
            this.MenuItem059,
            this.MenuItem060});
        this.ContextMenu023.Name = "ContextMenu023";
        this.components.Add(this.ContextMenu023);
        // 
        // MenuItem057
        // 
        this.MenuItem057.Name = "MenuItem057";
        this.MenuItem057.Text = "MenuItem057";
        this.MenuItem057.Click += new System.EventHandler(this.OnOpenBatchClick);
        // 
        // MenuItem058
        // 
        this.MenuItem058.Name = "MenuItem058";
        this.MenuItem058.Text = "MenuItem058";
        this.MenuItem058.Click += new System.EventHandler(this.OnRemoveBatchClick);
        // 
        // MenuItem059
        // 
        this.MenuItem059.Name = "MenuItem059";
        this.MenuItem059.Text = "MenuItem059";
        this.MenuItem059.Click += new System.EventHandler(this.OnEditBatchClick);
        // 
        // MenuItem060
        // 
        this.MenuItem060.Name = "MenuItem060";
        this.MenuItem060.Text = "MenuItem060";
        this.MenuItem060.Click += new System.EventHandler(this.OnPrintBatchClick);
        // 
        // ContextMenu024
        // 
        this.ContextMenu024.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem061,
            this.MenuItem062,
            this.MenuItem063});
        this.ContextMenu024.Name = "ContextMenu024";
        this.components.Add(this.ContextMenu024);
        // 
        // MenuItem061
        // 
        this.MenuItem061.Name = "MenuItem061";
        this.MenuItem061.Text = "MenuItem061";
        this.MenuItem061.Click += new System.EventHandler(this.OnOpenUnitClick);
        // 
        // MenuItem062
        // 
        this.MenuItem062.Name = "MenuItem062";
        this.MenuItem062.Text = "MenuItem062";
        this.MenuItem062.Click += new System.EventHandler(this.OnRemoveUnitClick);
        // 
        // MenuItem063
        // 
        this.MenuItem063.Name = "MenuItem063";
        this.MenuItem063.Text = "MenuItem063";
        this.MenuItem063.Click += new System.EventHandler(this.OnEditUnitClick);
        // 
        // ContextMenu025
        // 
        this.ContextMenu025.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem064});
        this.ContextMenu025.Name = "ContextMenu025";
        this.components.Add(this.ContextMenu025);
        // 
        // MenuItem064
        // 
        this.MenuItem064.Name = "MenuItem064";
        this.MenuItem064.Text = "MenuItem064";
        this.MenuItem064.Click += new System.EventHandler(this.OnCreateCopyClick);
        // 
        // ContextMenu026
        // 
        this.ContextMenu026.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem065,
            this.MenuItem066,
            this.MenuItem067,
            this.MenuItem068,
            this.MenuItem069});
        this.ContextMenu026.Name = "ContextMenu026";
        this.components.Add(this.ContextMenu026);
        // 
        // MenuItem065
        // 
        this.MenuItem065.Name = "MenuItem065";
        this.MenuItem065.Text = "MenuItem065";
        this.MenuItem065.Click += new System.EventHandler(this.OnOpenRecordClick);
        // 
        // MenuItem066
        // 
        this.MenuItem066.Name = "MenuItem066";
        this.MenuItem066.Text = "MenuItem066";
        this.MenuItem066.Click += new System.EventHandler(this.OnRemoveRecordClick);
        // 
        // MenuItem067
        // 
        this.MenuItem067.Name = "MenuItem067";
        this.MenuItem067.Text = "MenuItem067";
        this.MenuItem067.Click += new System.EventHandler(this.OnOpenExistingRecordClick);
        // 
        // MenuItem068
        // 
        this.MenuItem068.Name = "MenuItem068";
        this.MenuItem068.Text = "MenuItem068";
        this.MenuItem068.Click += new System.EventHandler(this.OnShowRecordClick);
        // 
        // MenuItem069
        // 
        this.MenuItem069.Name = "MenuItem069";
        this.MenuItem069.Text = "MenuItem069";
        this.MenuItem069.Click += new System.EventHandler(this.OnExportRecordClick);
        // 
        // ContextMenu027
        // 
        this.ContextMenu027.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem070,
            this.MenuItem071,
            this.MenuItem072,
            this.MenuItem073});
        this.ContextMenu027.Name = "ContextMenu027";
        this.components.Add(this.ContextMenu027);
        // 
        // MenuItem070
        // 
        this.MenuItem070.Name = "MenuItem070";
        this.MenuItem070.Text = "MenuItem070";
        this.MenuItem070.Click += new System.EventHandler(this.OnRemoveEntryClick);
        // 
        // MenuItem071
        // 
        this.MenuItem071.Name = "MenuItem071";
        this.MenuItem071.Text = "MenuItem071";
        this.MenuItem071.Click += new System.EventHandler(this.OnOpenEntryClick);
        // 
        // MenuItem072
        // 
        this.MenuItem072.Name = "MenuItem072";
        this.MenuItem072.Text = "MenuItem072";
        this.MenuItem072.Click += new System.EventHandler(this.OnEditEntryClick);
        // 
        // MenuItem073
        // 
        this.MenuItem073.Name = "MenuItem073";
        this.MenuItem073.Text = "MenuItem073";
        this.MenuItem073.Click += new System.EventHandler(this.OnRunEntryClick);
        // 
        // ContextMenu028
        // 
        this.ContextMenu028.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem074});
        this.ContextMenu028.Name = "ContextMenu028";
        this.components.Add(this.ContextMenu028);
        // 
        // MenuItem074
        // 
        this.MenuItem074.Name = "MenuItem074";
        this.MenuItem074.Text = "MenuItem074";
        this.MenuItem074.Click += new System.EventHandler(this.OnDialogRefreshClick);
        // 
        // ContextMenu029
        // 
        this.ContextMenu029.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem075});
        this.ContextMenu029.Name = "ContextMenu029";
        this.components.Add(this.ContextMenu029);
        // 
        // MenuItem075
        // 
        this.MenuItem075.Name = "MenuItem075";
        this.MenuItem075.Text = "MenuItem075";
        this.MenuItem075.Click += new System.EventHandler(this.OnDeleteRecordClick2);
        // 
        // ContextMenu030
        // 
        this.ContextMenu030.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem076});
        this.ContextMenu030.Name = "ContextMenu030";
        this.components.Add(this.ContextMenu030);
        // 
        // MenuItem076
        // 
        this.MenuItem076.Name = "MenuItem076";
        this.MenuItem076.Text = "MenuItem076";
        this.MenuItem076.Click += new System.EventHandler(this.OnRemoveEntryClick2);
        // 
        // ContextMenu031
        // 
        this.ContextMenu031.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem077});
        this.ContextMenu031.Name = "ContextMenu031";
        this.components.Add(this.ContextMenu031);
        // 
        // MenuItem077
        // 
        this.MenuItem077.Name = "MenuItem077";
        this.MenuItem077.Text = "MenuItem077";
        this.MenuItem077.Click += new System.EventHandler(this.OnEditReferenceClick);
        // 
        // ContextMenu032
        // 
        this.ContextMenu032.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem078,
            this.Separator001});
        this.ContextMenu032.Name = "ContextMenu032";
        this.components.Add(this.ContextMenu032);
        // 
        // MenuItem078
        // 
        this.MenuItem078.Name = "MenuItem078";
        this.MenuItem078.Text = "MenuItem078";
        this.MenuItem078.Click += new System.EventHandler(this.OnEditContactClick);
        // 
        // Separator001
        // 
        this.Separator001.Name = "Separator001";
        // 
        // ContextMenu033
        // 
        this.ContextMenu033.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem079,
            this.MenuItem080,
            this.MenuItem081,
            this.Separator002});
        this.ContextMenu033.Name = "ContextMenu033";
        this.components.Add(this.ContextMenu033);
        // 
        // MenuItem079
        // 
        this.MenuItem079.Name = "MenuItem079";
        this.MenuItem079.Text = "MenuItem079";
        this.MenuItem079.Click += new System.EventHandler(this.OnEditSelectedClick);
        // 
        // MenuItem080
        // 
        this.MenuItem080.Name = "MenuItem080";
        this.MenuItem080.Text = "MenuItem080";
        this.MenuItem080.Click += new System.EventHandler(this.OnRemoveDeleteCheckClick);
        // 
        // MenuItem081
        // 
        this.MenuItem081.Name = "MenuItem081";
        this.MenuItem081.Text = "MenuItem081";
        this.MenuItem081.Click += new System.EventHandler(this.OnEditRecordClick2);
        // 
        // Separator002
        // 
        this.Separator002.Name = "Separator002";
        // 
        // ContextMenu034
        // 
        this.ContextMenu034.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem082});
        this.ContextMenu034.Name = "ContextMenu034";
        this.components.Add(this.ContextMenu034);
        // 
        // MenuItem082
        // 
        this.MenuItem082.Name = "MenuItem082";
        this.MenuItem082.Text = "MenuItem082";
        this.MenuItem082.Click += new System.EventHandler(this.OnEditNoteClick2);
        // 
        // ContextMenu035
        // 
        this.ContextMenu035.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem083,
            this.MenuItem084,
            this.MenuItem085,
            this.MenuItem086,
            this.MenuItem087});
        this.ContextMenu035.Name = "ContextMenu035";
        this.components.Add(this.ContextMenu035);
        // 
        // MenuItem083
        // 
        this.MenuItem083.Name = "MenuItem083";
        this.MenuItem083.Text = "MenuItem083";
        this.MenuItem083.Click += new System.EventHandler(this.OnOpenItemClick);
        // 
        // MenuItem084
        // 
        this.MenuItem084.Name = "MenuItem084";
        this.MenuItem084.Text = "MenuItem084";
        this.MenuItem084.Click += new System.EventHandler(this.OnNewSearchClick);
        // 
        // MenuItem085
        // 
        this.MenuItem085.Name = "MenuItem085";
        this.MenuItem085.Text = "MenuItem085";
        this.MenuItem085.Click += new System.EventHandler(this.OnOpenItemPickerClick);
        // 
        // MenuItem086
        // 
        this.MenuItem086.Name = "MenuItem086";
        this.MenuItem086.Text = "MenuItem086";
        this.MenuItem086.Click += new System.EventHandler(this.OnEditPhoneClick);
        // 
        // MenuItem087
        // 
        this.MenuItem087.Name = "MenuItem087";
        this.MenuItem087.Text = "MenuItem087";
        this.MenuItem087.Click += new System.EventHandler(this.OnConfirmAndClearClick);
        // 
        // ContextMenu036
        // 
        this.ContextMenu036.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem088,
            this.MenuItem161,
            this.MenuItem162,
            this.MenuItem163,
            this.MenuItem164,
            this.MenuItem165,
            this.MenuItem166,
            this.MenuItem167});
        this.ContextMenu036.Name = "ContextMenu036";
        this.components.Add(this.ContextMenu036);
        // 
        // MenuItem088
        // 
        this.MenuItem088.Name = "MenuItem088";
        this.MenuItem088.Text = "MenuItem088";
        this.MenuItem088.Click += new System.EventHandler(this.OnRepeatLastActionClick);
        // 
        // MenuItem161
        // 
        this.MenuItem161.Name = "MenuItem161";
        this.MenuItem161.Text = "MenuItem161";
        // 
        // MenuItem162
        // 
        this.MenuItem162.Name = "MenuItem162";
        this.MenuItem162.Text = "MenuItem162";
        // 
        // MenuItem163
        // 
        this.MenuItem163.Name = "MenuItem163";
        this.MenuItem163.Text = "MenuItem163";
        // 
        // MenuItem164
        // 
        this.MenuItem164.Name = "MenuItem164";
        this.MenuItem164.Text = "MenuItem164";
        // 
        // MenuItem165
        // 
        this.MenuItem165.Name = "MenuItem165";
        this.MenuItem165.Text = "MenuItem165";
        // 
        // MenuItem166
        // 
        this.MenuItem166.Name = "MenuItem166";
        this.MenuItem166.Text = "MenuItem166";
        // 
        // MenuItem167
        // 
        this.MenuItem167.Name = "MenuItem167";
        this.MenuItem167.Text = "MenuItem167";
        // 
        // ContextMenu037
        // 
        this.ContextMenu037.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem089,
            this.MenuItem090,
            this.MenuItem091});
        this.ContextMenu037.Name = "ContextMenu037";
        this.components.Add(this.ContextMenu037);
        // 
        // MenuItem089
        // 
        this.MenuItem089.Name = "MenuItem089";
        this.MenuItem089.Text = "MenuItem089";
        this.MenuItem089.Click += new System.EventHandler(this.OnEditRecordAltClick);
        // 
        // MenuItem090
        // 
        this.MenuItem090.Name = "MenuItem090";
        this.MenuItem090.Text = "MenuItem090";
        this.MenuItem090.Click += new System.EventHandler(this.OnSetStatusMinusFourClick);
        // 
        // MenuItem091
        // 
        this.MenuItem091.Name = "MenuItem091";
        this.MenuItem091.Text = "MenuItem091";
        this.MenuItem091.Click += new System.EventHandler(this.OnSetStatus126Click);
        // 
        // ContextMenu038
        // 
        this.ContextMenu038.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem092,
            this.MenuItem093,
            this.MenuItem168,
            this.MenuItem169,
            this.MenuItem170,
            this.MenuItem171,
            this.MenuItem172,
            this.MenuItem173,
            this.MenuItem174});
        this.ContextMenu038.Name = "ContextMenu038";
        this.components.Add(this.ContextMenu038);
        // 
        // MenuItem092
        // 
        this.MenuItem092.Name = "MenuItem092";
        this.MenuItem092.Text = "MenuItem092";
        this.MenuItem092.Click += new System.EventHandler(this.OnNewScheduleClick);
        // 
        // MenuItem093
        // 
        this.MenuItem093.Name = "MenuItem093";
        this.MenuItem093.Text = "MenuItem093";
        this.MenuItem093.Click += new System.EventHandler(this.OnRemoveLiClick);
        // 
        // MenuItem168
        // 
        this.MenuItem168.Name = "MenuItem168";
        this.MenuItem168.Text = "MenuItem168";
        // 
        // MenuItem169
        // 
        this.MenuItem169.Name = "MenuItem169";
        this.MenuItem169.Text = "MenuItem169";
        // 
        // MenuItem170
        // 
        this.MenuItem170.Name = "MenuItem170";
        this.MenuItem170.Text = "MenuItem170";
        // 
        // MenuItem171
        // 
        this.MenuItem171.Name = "MenuItem171";
        this.MenuItem171.Text = "MenuItem171";
        // 
        // MenuItem172
        // 
        this.MenuItem172.Name = "MenuItem172";
        this.MenuItem172.Text = "MenuItem172";
        // 
        // MenuItem173
        // 
        this.MenuItem173.Name = "MenuItem173";
        this.MenuItem173.Text = "MenuItem173";
        // 
        // MenuItem174
        // 
        this.MenuItem174.Name = "MenuItem174";
        this.MenuItem174.Text = "MenuItem174";
        // 
        // ContextMenu039
        // 
        this.ContextMenu039.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem094,
            this.MenuItem175,
            this.MenuItem176});
        this.ContextMenu039.Name = "ContextMenu039";
        this.components.Add(this.ContextMenu039);
        // 
        // MenuItem094
        // 
        this.MenuItem094.Name = "MenuItem094";
        this.MenuItem094.Text = "MenuItem094";
        this.MenuItem094.Click += new System.EventHandler(this.OnMoveToNextRowClick);
        // 
        // MenuItem175
        // 
        this.MenuItem175.Name = "MenuItem175";
        this.MenuItem175.Text = "MenuItem175";
        // 
        // MenuItem176
        // 
        this.MenuItem176.Name = "MenuItem176";
        this.MenuItem176.Text = "MenuItem176";
        // 
        // ContextMenu040
        // 
        this.ContextMenu040.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem095,
            this.MenuItem096,
            this.MenuItem097,
            this.MenuItem098,
            this.MenuItem099,
            this.MenuItem100,
            this.MenuItem177,
            this.Separator003,
            this.MenuItem178,
            this.Separator004,
            this.MenuItem179,
            this.MenuItem180,
            this.MenuItem181,
            this.MenuItem182,
            this.MenuItem183,
            this.MenuItem184,
            this.MenuItem185});
        this.ContextMenu040.Name = "ContextMenu040";
        this.components.Add(this.ContextMenu040);
        // 
        // MenuItem095
        // 
        this.MenuItem095.Name = "MenuItem095";
        this.MenuItem095.Text = "MenuItem095";
        this.MenuItem095.Click += new System.EventHandler(this.OnOpenTypeLookupClick);
        // 
        // MenuItem096
        // 
        this.MenuItem096.Name = "MenuItem096";
        this.MenuItem096.Text = "MenuItem096";
        this.MenuItem096.Click += new System.EventHandler(this.OnOpenTypeLookupSecondClick);
        // 
        // MenuItem097
        // 
        this.MenuItem097.Name = "MenuItem097";
        this.MenuItem097.Text = "MenuItem097";
        this.MenuItem097.Click += new System.EventHandler(this.OnOpenTypeLookupThirdClick);
        // 
        // MenuItem098
        // 
        this.MenuItem098.Name = "MenuItem098";
        this.MenuItem098.Text = "MenuItem098";
        this.MenuItem098.Click += new System.EventHandler(this.OnEditGroupClick2);
        // 
        // MenuItem099
        // 
        this.MenuItem099.Name = "MenuItem099";
        this.MenuItem099.Text = "MenuItem099";
        this.MenuItem099.Click += new System.EventHandler(this.OnEditLinkClick2);
        // 
        // MenuItem100
        // 
        this.MenuItem100.Name = "MenuItem100";
        this.MenuItem100.Text = "MenuItem100";
        this.MenuItem100.Click += new System.EventHandler(this.OnRemoveTypeLookupClick);
        // 
        // MenuItem177
        // 
        this.MenuItem177.Name = "MenuItem177";
        this.MenuItem177.Text = "MenuItem177";
        // 
        // Separator003
        // 
        this.Separator003.Name = "Separator003";
        // 
        // MenuItem178
        // 
        this.MenuItem178.Name = "MenuItem178";
        this.MenuItem178.Text = "MenuItem178";
        // 
        // Separator004
        // 
        this.Separator004.Name = "Separator004";
        // 
        // MenuItem179
        // 
        this.MenuItem179.Name = "MenuItem179";
        this.MenuItem179.Text = "MenuItem179";
        // 
        // MenuItem180
        // 
        this.MenuItem180.Name = "MenuItem180";
        this.MenuItem180.Text = "MenuItem180";
        // 
        // MenuItem181
        // 
        this.MenuItem181.Name = "MenuItem181";
        this.MenuItem181.Text = "MenuItem181";
        // 
        // MenuItem182
        // 
        this.MenuItem182.Name = "MenuItem182";
        this.MenuItem182.Text = "MenuItem182";
        // 
        // MenuItem183
        // 
        this.MenuItem183.Name = "MenuItem183";
        this.MenuItem183.Text = "MenuItem183";
        // 
        // MenuItem184
        // 
        this.MenuItem184.Name = "MenuItem184";
        this.MenuItem184.Text = "MenuItem184";
        // 
        // MenuItem185
        // 
        this.MenuItem185.Name = "MenuItem185";
        this.MenuItem185.Text = "MenuItem185";
        // 
        // ContextMenu041
        // 
        this.ContextMenu041.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem101,
            this.MenuItem102,
            this.MenuItem103,
            this.MenuItem104,
            this.MenuItem105,
            this.MenuItem106,
            this.MenuItem186,
            this.MenuItem187,
            this.MenuItem188,
            this.MenuItem189,
            this.MenuItem190,
            this.MenuItem191,
            this.MenuItem192,
            this.MenuItem193,
            this.MenuItem194,
            this.MenuItem195,
            this.MenuItem196,
            this.MenuItem197,
            this.MenuItem198,
            this.MenuItem199,
            this.MenuItem200,
            this.MenuItem201,
            this.MenuItem202});
        this.ContextMenu041.Name = "ContextMenu041";
        this.components.Add(this.ContextMenu041);
        // 
        // MenuItem101
        // 
        this.MenuItem101.Name = "MenuItem101";
        this.MenuItem101.Text = "MenuItem101";
        this.MenuItem101.Click += new System.EventHandler(this.OnRemoveSelectorClick);
        // 
        // MenuItem102
        // 
        this.MenuItem102.Name = "MenuItem102";
        this.MenuItem102.Text = "MenuItem102";
        this.MenuItem102.Click += new System.EventHandler(this.OnSetStatusMinusSixClick);
        // 
        // MenuItem103
        // 
        this.MenuItem103.Name = "MenuItem103";
        this.MenuItem103.Text = "MenuItem103";
        this.MenuItem103.Click += new System.EventHandler(this.OnEditCreditClick);
        // 
        // MenuItem104
        // 
        this.MenuItem104.Name = "MenuItem104";
        this.MenuItem104.Text = "MenuItem104";
        this.MenuItem104.Click += new System.EventHandler(this.OnEditExtraClick);
        // 
        // MenuItem105
        // 
        this.MenuItem105.Name = "MenuItem105";
        this.MenuItem105.Text = "MenuItem105";
        this.MenuItem105.Click += new System.EventHandler(this.OnEditServiceClick);
        // 
        // MenuItem106
        // 
        this.MenuItem106.Name = "MenuItem106";
        this.MenuItem106.Text = "MenuItem106";
        this.MenuItem106.Click += new System.EventHandler(this.OnAddServiceClick);
        // 
        // MenuItem186
        // 
        this.MenuItem186.Name = "MenuItem186";
        this.MenuItem186.Text = "MenuItem186";
        // 
        // MenuItem187
        // 
        this.MenuItem187.Name = "MenuItem187";
        this.MenuItem187.Text = "MenuItem187";
        // 
        // MenuItem188
        // 
        this.MenuItem188.Name = "MenuItem188";
        this.MenuItem188.Text = "MenuItem188";
        // 
        // MenuItem189
        // 
        this.MenuItem189.Name = "MenuItem189";
        this.MenuItem189.Text = "MenuItem189";
        // 
        // MenuItem190
        // 
        this.MenuItem190.Name = "MenuItem190";
        this.MenuItem190.Text = "MenuItem190";
        // 
        // MenuItem191
        // 
        this.MenuItem191.Name = "MenuItem191";
        this.MenuItem191.Text = "MenuItem191";
        // 
        // MenuItem192
        // 
        this.MenuItem192.Name = "MenuItem192";
        this.MenuItem192.Text = "MenuItem192";
        // 
        // MenuItem193
        // 
        this.MenuItem193.Name = "MenuItem193";
        this.MenuItem193.Text = "MenuItem193";
        // 
        // MenuItem194
        // 
        this.MenuItem194.Name = "MenuItem194";
        this.MenuItem194.Text = "MenuItem194";
        // 
        // MenuItem195
        // 
        this.MenuItem195.Name = "MenuItem195";
        this.MenuItem195.Text = "MenuItem195";
        // 
        // MenuItem196
        // 
        this.MenuItem196.Name = "MenuItem196";
        this.MenuItem196.Text = "MenuItem196";
        // 
        // MenuItem197
        // 
        this.MenuItem197.Name = "MenuItem197";
        this.MenuItem197.Text = "MenuItem197";
        // 
        // MenuItem198
        // 
        this.MenuItem198.Name = "MenuItem198";
        this.MenuItem198.Text = "MenuItem198";
        // 
        // MenuItem199
        // 
        this.MenuItem199.Name = "MenuItem199";
        this.MenuItem199.Text = "MenuItem199";
        // 
        // MenuItem200
        // 
        this.MenuItem200.Name = "MenuItem200";
        this.MenuItem200.Text = "MenuItem200";
        // 
        // MenuItem201
        // 
        this.MenuItem201.Name = "MenuItem201";
        this.MenuItem201.Text = "MenuItem201";
        // 
        // MenuItem202
        // 
        this.MenuItem202.Name = "MenuItem202";
        this.MenuItem202.Text = "MenuItem202";
        // 
        // ContextMenu042
        // 
        this.ContextMenu042.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem107,
            this.MenuItem108,
            this.MenuItem203,
            this.MenuItem204,
            this.MenuItem205,
            this.MenuItem206,
            this.MenuItem207});
        this.ContextMenu042.Name = "ContextMenu042";
        this.components.Add(this.ContextMenu042);
        // 
        // MenuItem107
        // 
        this.MenuItem107.Name = "MenuItem107";
        this.MenuItem107.Text = "MenuItem107";
        this.MenuItem107.Click += new System.EventHandler(this.OnActivateClick);
        // 
        // MenuItem108
        // 
        this.MenuItem108.Name = "MenuItem108";
        this.MenuItem108.Text = "MenuItem108";
        this.MenuItem108.Click += new System.EventHandler(this.OnRemoveSelectorAltClick);
        // 
        // MenuItem203
        // 
        this.MenuItem203.Name = "MenuItem203";
        this.MenuItem203.Text = "MenuItem203";
        // 
        // MenuItem204
        // 
        this.MenuItem204.Name = "MenuItem204";
        this.MenuItem204.Text = "MenuItem204";
        // 
        // MenuItem205
        // 
        this.MenuItem205.Name = "MenuItem205";
        this.MenuItem205.Text = "MenuItem205";
        // 
        // MenuItem206
        // 
        this.MenuItem206.Name = "MenuItem206";
        this.MenuItem206.Text = "MenuItem206";
        // 
        // MenuItem207
        // 
        this.MenuItem207.Name = "MenuItem207";
        this.MenuItem207.Text = "MenuItem207";
        // 
        // ContextMenu043
        // 
        this.ContextMenu043.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem109,
            this.MenuItem110,
            this.MenuItem208,
            this.MenuItem209});
        this.ContextMenu043.Name = "ContextMenu043";
        this.components.Add(this.ContextMenu043);
        // 
        // MenuItem109
        // 
        this.MenuItem109.Name = "MenuItem109";
        this.MenuItem109.Text = "MenuItem109";
        this.MenuItem109.Click += new System.EventHandler(this.OnNewRecordClick2);
        // 
        // MenuItem110
        // 
        this.MenuItem110.Name = "MenuItem110";
        this.MenuItem110.Text = "MenuItem110";
        this.MenuItem110.Click += new System.EventHandler(this.OnEditNewRecordClick);
        // 
        // MenuItem208
        // 
        this.MenuItem208.Name = "MenuItem208";
        this.MenuItem208.Text = "MenuItem208";
        // 
        // MenuItem209
        // 
        this.MenuItem209.Name = "MenuItem209";
        this.MenuItem209.Text = "MenuItem209";
        // 
        // ContextMenu044
        // 
        this.ContextMenu044.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem111,
            this.MenuItem210,
            this.MenuItem211,
            this.MenuItem212,
            this.MenuItem213});
        this.ContextMenu044.Name = "ContextMenu044";
        this.components.Add(this.ContextMenu044);
        // 
        // MenuItem111
        // 
        this.MenuItem111.Name = "MenuItem111";
        this.MenuItem111.Text = "MenuItem111";
        this.MenuItem111.Click += new System.EventHandler(this.OnEditStatusClick);
        // 
        // MenuItem210
        // 
        this.MenuItem210.Name = "MenuItem210";
        this.MenuItem210.Text = "MenuItem210";
        // 
        // MenuItem211
        // 
        this.MenuItem211.Name = "MenuItem211";
        this.MenuItem211.Text = "MenuItem211";
        // 
        // MenuItem212
        // 
        this.MenuItem212.Name = "MenuItem212";
        this.MenuItem212.Text = "MenuItem212";
        // 
        // MenuItem213
        // 
        this.MenuItem213.Name = "MenuItem213";
        this.MenuItem213.Text = "MenuItem213";
        // 
        // ContextMenu045
        // 
        this.ContextMenu045.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem112,
            this.MenuItem214,
            this.MenuItem215,
            this.MenuItem216,
            this.MenuItem217,
            this.MenuItem218,
            this.MenuItem219,
            this.MenuItem220,
            this.Separator005,
            this.MenuItem221});
        this.ContextMenu045.Name = "ContextMenu045";
        this.components.Add(this.ContextMenu045);
        // 
        // MenuItem112
        // 
        this.MenuItem112.Name = "MenuItem112";
        this.MenuItem112.Text = "MenuItem112";
        this.MenuItem112.Click += new System.EventHandler(this.OnOpenConsoleClick);
        // 
        // MenuItem214
        // 
        this.MenuItem214.Name = "MenuItem214";
        this.MenuItem214.Text = "MenuItem214";
        // 
        // MenuItem215
        // 
        this.MenuItem215.Name = "MenuItem215";
        this.MenuItem215.Text = "MenuItem215";
        // 
        // MenuItem216
        // 
        this.MenuItem216.Name = "MenuItem216";
        this.MenuItem216.Text = "MenuItem216";
        // 
        // MenuItem217
        // 
        this.MenuItem217.Name = "MenuItem217";
        this.MenuItem217.Text = "MenuItem217";
        // 
        // MenuItem218
        // 
        this.MenuItem218.Name = "MenuItem218";
        this.MenuItem218.Text = "MenuItem218";
        // 
        // MenuItem219
        // 
        this.MenuItem219.Name = "MenuItem219";
        this.MenuItem219.Text = "MenuItem219";
        // 
        // MenuItem220
        // 
        this.MenuItem220.Name = "MenuItem220";
        this.MenuItem220.Text = "MenuItem220";
        // 
        // Separator005
        // 
        this.Separator005.Name = "Separator005";
        // 
        // MenuItem221
        // 
        this.MenuItem221.Name = "MenuItem221";
        this.MenuItem221.Text = "MenuItem221";
        // 
        // ContextMenu046
        // 
        this.ContextMenu046.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem113,
            this.MenuItem114,
            this.MenuItem115,
            this.MenuItem222,
            this.MenuItem223,
            this.MenuItem224,
            this.MenuItem225,
            this.MenuItem226,
            this.MenuItem227,
            this.MenuItem228,
            this.MenuItem229,
            this.MenuItem230,
            this.MenuItem231});
        this.ContextMenu046.Name = "ContextMenu046";
        this.components.Add(this.ContextMenu046);
        // 
        // MenuItem113
        // 
        this.MenuItem113.Name = "MenuItem113";
        this.MenuItem113.Text = "MenuItem113";
        this.MenuItem113.Click += new System.EventHandler(this.OnEditScreenClick);
        // 
        // MenuItem114
        // 
        this.MenuItem114.Name = "MenuItem114";
        this.MenuItem114.Text = "MenuItem114";
        this.MenuItem114.Click += new System.EventHandler(this.OnEditScreenSimpleClick);
        // 
        // MenuItem115
        // 
        this.MenuItem115.Name = "MenuItem115";
        this.MenuItem115.Text = "MenuItem115";
        this.MenuItem115.Click += new System.EventHandler(this.OnRemoveProfileClick);
        // 
        // MenuItem222
        // 
        this.MenuItem222.Name = "MenuItem222";
        this.MenuItem222.Text = "MenuItem222";
        // 
        // MenuItem223
        // 
        this.MenuItem223.Name = "MenuItem223";
        this.MenuItem223.Text = "MenuItem223";
        // 
        // MenuItem224
        // 
        this.MenuItem224.Name = "MenuItem224";
        this.MenuItem224.Text = "MenuItem224";
        // 
        // MenuItem225
        // 
        this.MenuItem225.Name = "MenuItem225";
        this.MenuItem225.Text = "MenuItem225";
        // 
        // MenuItem226
        // 
        this.MenuItem226.Name = "MenuItem226";
        this.MenuItem226.Text = "MenuItem226";
        // 
        // MenuItem227
        // 
        this.MenuItem227.Name = "MenuItem227";
        this.MenuItem227.Text = "MenuItem227";
        // 
        // MenuItem228
        // 
        this.MenuItem228.Name = "MenuItem228";
        this.MenuItem228.Text = "MenuItem228";
        // 
        // MenuItem229
        // 
        this.MenuItem229.Name = "MenuItem229";
        this.MenuItem229.Text = "MenuItem229";
        // 
        // MenuItem230
        // 
        this.MenuItem230.Name = "MenuItem230";
        this.MenuItem230.Text = "MenuItem230";
        // 
        // MenuItem231
        // 
        this.MenuItem231.Name = "MenuItem231";
        this.MenuItem231.Text = "MenuItem231";
        // 
        // ContextMenu047
        // 
        this.ContextMenu047.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem116,
            this.MenuItem232,
            this.MenuItem233,
            this.MenuItem234,
            this.MenuItem235,
            this.MenuItem236});
        this.ContextMenu047.Name = "ContextMenu047";
        this.components.Add(this.ContextMenu047);
        // 
        // MenuItem116
        // 
        this.MenuItem116.Name = "MenuItem116";
        this.MenuItem116.Text = "MenuItem116";
        this.MenuItem116.Click += new System.EventHandler(this.OnSetStatusMinusSixAltClick);
        // 
        // MenuItem232
        // 
        this.MenuItem232.Name = "MenuItem232";
        this.MenuItem232.Text = "MenuItem232";
        // 
        // MenuItem233
        // 
        this.MenuItem233.Name = "MenuItem233";
        this.MenuItem233.Text = "MenuItem233";
        // 
        // MenuItem234
        // 
        this.MenuItem234.Name = "MenuItem234";
        this.MenuItem234.Text = "MenuItem234";
        // 
        // MenuItem235
        // 
        this.MenuItem235.Name = "MenuItem235";
        this.MenuItem235.Text = "MenuItem235";
        // 
        // MenuItem236
        // 
        this.MenuItem236.Name = "MenuItem236";
        this.MenuItem236.Text = "MenuItem236";
        // 
        // ContextMenu048
        // 
        this.ContextMenu048.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem117,
            this.MenuItem237,
            this.MenuItem238,
            this.MenuItem239,
            this.MenuItem240});
        this.ContextMenu048.Name = "ContextMenu048";
        this.components.Add(this.ContextMenu048);
        // 
        // MenuItem117
        // 
        this.MenuItem117.Name = "MenuItem117";
        this.MenuItem117.Text = "MenuItem117";
        this.MenuItem117.Click += new System.EventHandler(this.OnEditAddressClick);
        // 
        // MenuItem237
        // 
        this.MenuItem237.Name = "MenuItem237";
        this.MenuItem237.Text = "MenuItem237";
        // 
        // MenuItem238
        // 
        this.MenuItem238.Name = "MenuItem238";
        this.MenuItem238.Text = "MenuItem238";
        // 
        // MenuItem239
        // 
        this.MenuItem239.Name = "MenuItem239";
        this.MenuItem239.Text = "MenuItem239";
        // 
        // MenuItem240
        // 
        this.MenuItem240.Name = "MenuItem240";
        this.MenuItem240.Text = "MenuItem240";
        // 
        // ContextMenu049
        // 
        this.ContextMenu049.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem118,
            this.MenuItem241,
            this.MenuItem242,
            this.MenuItem243,
            this.MenuItem244,
            this.MenuItem245,
            this.MenuItem246,
            this.MenuItem247,
            this.MenuItem248,
            this.MenuItem249});
        this.ContextMenu049.Name = "ContextMenu049";
        this.components.Add(this.ContextMenu049);
        // 
        // MenuItem118
        // 
        this.MenuItem118.Name = "MenuItem118";
        this.MenuItem118.Text = "MenuItem118";
        this.MenuItem118.Click += new System.EventHandler(this.OnEditNoteEditClick);
        // 
        // MenuItem241
        // 
        this.MenuItem241.Name = "MenuItem241";
        this.MenuItem241.Text = "MenuItem241";
        // 
        // MenuItem242
        // 
        this.MenuItem242.Name = "MenuItem242";
        this.MenuItem242.Text = "MenuItem242";
        // 
        // MenuItem243
        // 
        this.MenuItem243.Name = "MenuItem243";
        this.MenuItem243.Text = "MenuItem243";
        // 
        // MenuItem244
        // 
        this.MenuItem244.Name = "MenuItem244";
        this.MenuItem244.Text = "MenuItem244";
        // 
        // MenuItem245
        // 
        this.MenuItem245.Name = "MenuItem245";
        this.MenuItem245.Text = "MenuItem245";
        // 
        // MenuItem246
        // 
        this.MenuItem246.Name = "MenuItem246";
        this.MenuItem246.Text = "MenuItem246";
        // 
        // MenuItem247
        // 
        this.MenuItem247.Name = "MenuItem247";
        this.MenuItem247.Text = "MenuItem247";
        // 
        // MenuItem248
        // 
        this.MenuItem248.Name = "MenuItem248";
        this.MenuItem248.Text = "MenuItem248";
        // 
        // MenuItem249
        // 
        this.MenuItem249.Name = "MenuItem249";
        this.MenuItem249.Text = "MenuItem249";
        // 
        // ContextMenu050
        // 
        this.ContextMenu050.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem119,
            this.MenuItem250,
            this.Separator006,
            this.MenuItem251,
            this.MenuItem252,
            this.MenuItem253,
            this.MenuItem254,
            this.MenuItem255});
        this.ContextMenu050.Name = "ContextMenu050";
        this.components.Add(this.ContextMenu050);
        // 
        // MenuItem119
        // 
        this.MenuItem119.Name = "MenuItem119";
        this.MenuItem119.Text = "MenuItem119";
        this.MenuItem119.Click += new System.EventHandler(this.OnEditBatchClick2);
        // 
        // MenuItem250
        // 
        this.MenuItem250.Name = "MenuItem250";
        this.MenuItem250.Text = "MenuItem250";
        // 
        // Separator006
        // 
        this.Separator006.Name = "Separator006";
        // 
        // MenuItem251
        // 
        this.MenuItem251.Name = "MenuItem251";
        this.MenuItem251.Text = "MenuItem251";
        // 
        // MenuItem252
        // 
        this.MenuItem252.Name = "MenuItem252";
        this.MenuItem252.Text = "MenuItem252";
        // 
        // MenuItem253
        // 
        this.MenuItem253.Name = "MenuItem253";
        this.MenuItem253.Text = "MenuItem253";
        // 
        // MenuItem254
        // 
        this.MenuItem254.Name = "MenuItem254";
        this.MenuItem254.Text = "MenuItem254";
        // 
        // MenuItem255
        // 
        this.MenuItem255.Name = "MenuItem255";
        this.MenuItem255.Text = "MenuItem255";
        // 
        // ContextMenu051
        // 
        this.ContextMenu051.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem120,
            this.MenuItem121,
            this.MenuItem122,
            this.MenuItem256});
        this.ContextMenu051.Name = "ContextMenu051";
        this.components.Add(this.ContextMenu051);
        // 
        // MenuItem120
        // 
        this.MenuItem120.Name = "MenuItem120";
        this.MenuItem120.Text = "MenuItem120";
        this.MenuItem120.Click += new System.EventHandler(this.OnEditViewerClick);
        // 
        // MenuItem121
        // 
        this.MenuItem121.Name = "MenuItem121";
        this.MenuItem121.Text = "MenuItem121";
        this.MenuItem121.Click += new System.EventHandler(this.OnRemoveRecordCheckClick);
        // 
        // MenuItem122
        // 
        this.MenuItem122.Name = "MenuItem122";
        this.MenuItem122.Text = "MenuItem122";
        this.MenuItem122.Click += new System.EventHandler(this.OnViewViewerClick);
        // 
        // MenuItem256
        // 
        this.MenuItem256.Name = "MenuItem256";
        this.MenuItem256.Text = "MenuItem256";
        // 
        // ContextMenu052
        // 
        this.ContextMenu052.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem123,
            this.MenuItem257,
            this.MenuItem258,
            this.MenuItem259,
            this.MenuItem260,
            this.MenuItem261,
            this.Separator007,
            this.MenuItem262,
            this.MenuItem263,
            this.MenuItem264,
            this.MenuItem265,
            this.MenuItem266});
        this.ContextMenu052.Name = "ContextMenu052";
        this.components.Add(this.ContextMenu052);
        // 
        // MenuItem123
        // 
        this.MenuItem123.Name = "MenuItem123";
        this.MenuItem123.Text = "MenuItem123";
        this.MenuItem123.Click += new System.EventHandler(this.OnRemoveArchiveClick);
        // 
        // MenuItem257
        // 
        this.MenuItem257.Name = "MenuItem257";
        this.MenuItem257.Text = "MenuItem257";
        // 
        // MenuItem258
        // 
        this.MenuItem258.Name = "MenuItem258";
        this.MenuItem258.Text = "MenuItem258";
        // 
        // MenuItem259
        // 
        this.MenuItem259.Name = "MenuItem259";
        this.MenuItem259.Text = "MenuItem259";
        // 
        // MenuItem260
        // 
        this.MenuItem260.Name = "MenuItem260";
        this.MenuItem260.Text = "MenuItem260";
        // 
        // MenuItem261
        // 
        this.MenuItem261.Name = "MenuItem261";
        this.MenuItem261.Text = "MenuItem261";
        // 
        // Separator007
        // 
        this.Separator007.Name = "Separator007";
        // 
        // MenuItem262
        // 
        this.MenuItem262.Name = "MenuItem262";
        this.MenuItem262.Text = "MenuItem262";
        // 
        // MenuItem263
        // 
        this.MenuItem263.Name = "MenuItem263";
        this.MenuItem263.Text = "MenuItem263";
        // 
        // MenuItem264
        // 
        this.MenuItem264.Name = "MenuItem264";
        this.MenuItem264.Text = "MenuItem264";
        // 
        // MenuItem265
        // 
        this.MenuItem265.Name = "MenuItem265";
        this.MenuItem265.Text = "MenuItem265";
        // 
        // MenuItem266
        // 
        this.MenuItem266.Name = "MenuItem266";
        this.MenuItem266.Text = "MenuItem266";
        // 
        // ContextMenu053
        // 
        this.ContextMenu053.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem124,
            this.MenuItem267,
            this.MenuItem268,
            this.MenuItem269,
            this.MenuItem270,
            this.MenuItem271,
            this.MenuItem272,
            this.MenuItem273,
            this.Separator008,
            this.MenuItem274,
            this.MenuItem275,
            this.MenuItem276,
            this.MenuItem277,
            this.MenuItem278,
            this.MenuItem279});
        this.ContextMenu053.Name = "ContextMenu053";
        this.components.Add(this.ContextMenu053);
        // 
        // MenuItem124
        // 
        this.MenuItem124.Name = "MenuItem124";
        this.MenuItem124.Text = "MenuItem124";
        this.MenuItem124.Click += new System.EventHandler(this.OnEditNoteWithRefClick);
        // 
        // MenuItem267
        // 
        this.MenuItem267.Name = "MenuItem267";
        this.MenuItem267.Text = "MenuItem267";
        // 
        // MenuItem268
        // 
        this.MenuItem268.Name = "MenuItem268";
        this.MenuItem268.Text = "MenuItem268";
        // 
        // MenuItem269
        // 
        this.MenuItem269.Name = "MenuItem269";
        this.MenuItem269.Text = "MenuItem269";
        // 
        // MenuItem270
        // 
        this.MenuItem270.Name = "MenuItem270";
        this.MenuItem270.Text = "MenuItem270";
        // 
        // MenuItem271
        // 
        this.MenuItem271.Name = "MenuItem271";
        this.MenuItem271.Text = "MenuItem271";
        // 
        // MenuItem272
        // 
        this.MenuItem272.Name = "MenuItem272";
        this.MenuItem272.Text = "MenuItem272";
        // 
        // MenuItem273
        // 
        this.MenuItem273.Name = "MenuItem273";
        this.MenuItem273.Text = "MenuItem273";
        // 
        // Separator008
        // 
        this.Separator008.Name = "Separator008";
        // 
        // MenuItem274
        // 
        this.MenuItem274.Name = "MenuItem274";
        this.MenuItem274.Text = "MenuItem274";
        // 
        // MenuItem275
        // 
        this.MenuItem275.Name = "MenuItem275";
        this.MenuItem275.Text = "MenuItem275";
        // 
        // MenuItem276
        // 
        this.MenuItem276.Name = "MenuItem276";
        this.MenuItem276.Text = "MenuItem276";
        // 
        // MenuItem277
        // 
        this.MenuItem277.Name = "MenuItem277";
        this.MenuItem277.Text = "MenuItem277";
        // 
        // MenuItem278
        // 
        this.MenuItem278.Name = "MenuItem278";
        this.MenuItem278.Text = "MenuItem278";
        // 
        // MenuItem279
        // 
        this.MenuItem279.Name = "MenuItem279";
        this.MenuItem279.Text = "MenuItem279";
        // 
        // ContextMenu054
        // 
        this.ContextMenu054.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem125,
            this.MenuItem280,
            this.MenuItem281,
            this.MenuItem282,
            this.MenuItem283,
            this.MenuItem284,
            this.MenuItem285,
            this.MenuItem286,
            this.MenuItem287,
            this.Separator009,
            this.Separator010,
            this.MenuItem288});
        this.ContextMenu054.Name = "ContextMenu054";
        this.components.Add(this.ContextMenu054);
        // 
        // MenuItem125
        // 
        this.MenuItem125.Name = "MenuItem125";
        this.MenuItem125.Text = "MenuItem125";
        this.MenuItem125.Click += new System.EventHandler(this.OnShowWorkspaceClick);
        // 
        // MenuItem280
        // 
        this.MenuItem280.Name = "MenuItem280";
        this.MenuItem280.Text = "MenuItem280";
        // 
        // MenuItem281
        // 
        this.MenuItem281.Name = "MenuItem281";
        this.MenuItem281.Text = "MenuItem281";
        // 
        // MenuItem282
        // 
        this.MenuItem282.Name = "MenuItem282";
        this.MenuItem282.Text = "MenuItem282";
        // 
        // MenuItem283
        // 
        this.MenuItem283.Name = "MenuItem283";
        this.MenuItem283.Text = "MenuItem283";
        // 
        // MenuItem284
        // 
        this.MenuItem284.Name = "MenuItem284";
        this.MenuItem284.Text = "MenuItem284";
        // 
        // MenuItem285
        // 
        this.MenuItem285.Name = "MenuItem285";
        this.MenuItem285.Text = "MenuItem285";
        // 
        // MenuItem286
        // 
        this.MenuItem286.Name = "MenuItem286";
        this.MenuItem286.Text = "MenuItem286";
        // 
        // MenuItem287
        // 
        this.MenuItem287.Name = "MenuItem287";
        this.MenuItem287.Text = "MenuItem287";
        // 
        // Separator009
        // 
        this.Separator009.Name = "Separator009";
        // 
        // Separator010
        // 
        this.Separator010.Name = "Separator010";
        // 
        // MenuItem288
        // 
        this.MenuItem288.Name = "MenuItem288";
        this.MenuItem288.Text = "MenuItem288";
        // 
        // ContextMenu055
        // 
        this.ContextMenu055.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem126,
            this.MenuItem127,
            this.MenuItem289,
            this.MenuItem290,
            this.MenuItem291,
            this.MenuItem292});
        this.ContextMenu055.Name = "ContextMenu055";
        this.components.Add(this.ContextMenu055);
        // 
        // MenuItem126
        // 
        this.MenuItem126.Name = "MenuItem126";
        this.MenuItem126.Text = "MenuItem126";
        this.MenuItem126.Click += new System.EventHandler(this.OnEditPrintClick);
        // 
        // MenuItem127
        // 
        this.MenuItem127.Name = "MenuItem127";
        this.MenuItem127.Text = "MenuItem127";
        this.MenuItem127.Click += new System.EventHandler(this.OnRemoveSubscriptionClick);
        // 
        // MenuItem289
        // 
        this.MenuItem289.Name = "MenuItem289";
        this.MenuItem289.Text = "MenuItem289";
        // 
        // MenuItem290
        // 
        this.MenuItem290.Name = "MenuItem290";
        this.MenuItem290.Text = "MenuItem290";
        // 
        // MenuItem291
        // 
        this.MenuItem291.Name = "MenuItem291";
        this.MenuItem291.Text = "MenuItem291";
        // 
        // MenuItem292
        // 
        this.MenuItem292.Name = "MenuItem292";
        this.MenuItem292.Text = "MenuItem292";
        // 
        // ContextMenu056
        // 
        this.ContextMenu056.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem128,
            this.MenuItem129,
            this.MenuItem293,
            this.MenuItem294,
            this.MenuItem295,
            this.MenuItem296});
        this.ContextMenu056.Name = "ContextMenu056";
        this.components.Add(this.ContextMenu056);
        // 
        // MenuItem128
        // 
        this.MenuItem128.Name = "MenuItem128";
        this.MenuItem128.Text = "MenuItem128";
        this.MenuItem128.Click += new System.EventHandler(this.OnEditShipmentClick);
        // 
        // MenuItem129
        // 
        this.MenuItem129.Name = "MenuItem129";
        this.MenuItem129.Text = "MenuItem129";
        this.MenuItem129.Click += new System.EventHandler(this.OnViewShipmentClick);
        // 
        // MenuItem293
        // 
        this.MenuItem293.Name = "MenuItem293";
        this.MenuItem293.Text = "MenuItem293";
        // 
        // MenuItem294
        // 
        this.MenuItem294.Name = "MenuItem294";
        this.MenuItem294.Text = "MenuItem294";
        // 
        // MenuItem295
        // 
        this.MenuItem295.Name = "MenuItem295";
        this.MenuItem295.Text = "MenuItem295";
        // 
        // MenuItem296
        // 
        this.MenuItem296.Name = "MenuItem296";
        this.MenuItem296.Text = "MenuItem296";
        // 
        // ContextMenu057
        // 
        this.ContextMenu057.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem130,
            this.MenuItem131,
            this.MenuItem132,
            this.MenuItem133,
            this.MenuItem134,
            this.MenuItem135,
            this.MenuItem136,
            this.MenuItem297,
            this.MenuItem298,
            this.MenuItem299,
            this.MenuItem300});
        this.ContextMenu057.Name = "ContextMenu057";
        this.components.Add(this.ContextMenu057);
        // 
        // MenuItem130
        // 
        this.MenuItem130.Name = "MenuItem130";
        this.MenuItem130.Text = "MenuItem130";
        this.MenuItem130.Click += new System.EventHandler(this.OnEditOrderByModeClick);
        // 
        // MenuItem131
        // 
        this.MenuItem131.Name = "MenuItem131";
        this.MenuItem131.Text = "MenuItem131";
        this.MenuItem131.Click += new System.EventHandler(this.OnEditOrderClick);
        // 
        // MenuItem132
        // 
        this.MenuItem132.Name = "MenuItem132";
        this.MenuItem132.Text = "MenuItem132";
        this.MenuItem132.Click += new System.EventHandler(this.OnRemoveInvoiceClick);
        // 
        // MenuItem133
        // 
        this.MenuItem133.Name = "MenuItem133";
        this.MenuItem133.Text = "MenuItem133";
        this.MenuItem133.Click += new System.EventHandler(this.OnViewOrderClick);
        // 
        // MenuItem134
        // 
        this.MenuItem134.Name = "MenuItem134";
        this.MenuItem134.Text = "MenuItem134";
        this.MenuItem134.Click += new System.EventHandler(this.OnOpenHistoryClick2);
        // 
        // MenuItem135
        // 
        this.MenuItem135.Name = "MenuItem135";
        this.MenuItem135.Text = "MenuItem135";
        this.MenuItem135.Click += new System.EventHandler(this.OnMarkInvoiceSentClick);
        // 
        // MenuItem136
        // 
        this.MenuItem136.Name = "MenuItem136";
        this.MenuItem136.Text = "MenuItem136";
        this.MenuItem136.Click += new System.EventHandler(this.OnSendDispatchClick);
        // 
        // MenuItem297
        // 
        this.MenuItem297.Name = "MenuItem297";
        this.MenuItem297.Text = "MenuItem297";
        // 
        // MenuItem298
        // 
        this.MenuItem298.Name = "MenuItem298";
        this.MenuItem298.Text = "MenuItem298";
        // 
        // MenuItem299
        // 
        this.MenuItem299.Name = "MenuItem299";
        this.MenuItem299.Text = "MenuItem299";
        // 
        // MenuItem300
        // 
        this.MenuItem300.Name = "MenuItem300";
        this.MenuItem300.Text = "MenuItem300";
        // 
        // ContextMenu058
        // 
        this.ContextMenu058.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem137,
            this.MenuItem301,
            this.MenuItem302,
            this.MenuItem303,
            this.MenuItem304});
        this.ContextMenu058.Name = "ContextMenu058";
        this.components.Add(this.ContextMenu058);
        // 
        // MenuItem137
        // 
        this.MenuItem137.Name = "MenuItem137";
        this.MenuItem137.Text = "MenuItem137";
        this.MenuItem137.Click += new System.EventHandler(this.OnSendDispatchWithRefClick);
        // 
        // MenuItem301
        // 
        this.MenuItem301.Name = "MenuItem301";
        this.MenuItem301.Text = "MenuItem301";
        // 
        // MenuItem302
        // 
        this.MenuItem302.Name = "MenuItem302";
        this.MenuItem302.Text = "MenuItem302";
        // 
        // MenuItem303
        // 
        this.MenuItem303.Name = "MenuItem303";
        this.MenuItem303.Text = "MenuItem303";
        // 
        // MenuItem304
        // 
        this.MenuItem304.Name = "MenuItem304";
        this.MenuItem304.Text = "MenuItem304";
        // 
        // ContextMenu059
        // 
        this.ContextMenu059.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem138,
            this.MenuItem139,
            this.MenuItem140,
            this.MenuItem305,
            this.MenuItem306,
            this.MenuItem307,
            this.MenuItem308,
            this.Separator011,
            this.MenuItem309,
            this.MenuItem310});
        this.ContextMenu059.Name = "ContextMenu059";
        this.components.Add(this.ContextMenu059);
        // 
        // MenuItem138
        // 
        this.MenuItem138.Name = "MenuItem138";
        this.MenuItem138.Text = "MenuItem138";
        this.MenuItem138.Click += new System.EventHandler(this.OnOpenReportViewerClick);
        // 
        // MenuItem139
        // 
        this.MenuItem139.Name = "MenuItem139";
        this.MenuItem139.Text = "MenuItem139";
        this.MenuItem139.Click += new System.EventHandler(this.OnEditReportViewerClick);
        // 
        // MenuItem140
        // 
        this.MenuItem140.Name = "MenuItem140";
        this.MenuItem140.Text = "MenuItem140";
        this.MenuItem140.Click += new System.EventHandler(this.OnRemoveDocumentClick);
        // 
        // MenuItem305
        // 
        this.MenuItem305.Name = "MenuItem305";
        this.MenuItem305.Text = "MenuItem305";
        // 
        // MenuItem306
        // 
        this.MenuItem306.Name = "MenuItem306";
        this.MenuItem306.Text = "MenuItem306";
        // 
        // MenuItem307
        // 
        this.MenuItem307.Name = "MenuItem307";
        this.MenuItem307.Text = "MenuItem307";
        // 
        // MenuItem308
        // 
        this.MenuItem308.Name = "MenuItem308";
        this.MenuItem308.Text = "MenuItem308";
        // 
        // Separator011
        // 
        this.Separator011.Name = "Separator011";
        // 
        // MenuItem309
        // 
        this.MenuItem309.Name = "MenuItem309";
        this.MenuItem309.Text = "MenuItem309";
        // 
        // MenuItem310
        // 
        this.MenuItem310.Name = "MenuItem310";
        this.MenuItem310.Text = "MenuItem310";
        // 
        // ContextMenu060
        // 
        this.ContextMenu060.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem141,
            this.MenuItem142,
            this.MenuItem143,
            this.MenuItem144,
            this.MenuItem311,
            this.MenuItem312,
            this.MenuItem313,
            this.MenuItem314,
            this.MenuItem315,
            this.Separator012,
            this.Separator013,
            this.Separator014,
            this.Separator015,
            this.Separator016,
            this.Separator017,
            this.Separator018,
            this.Separator019,
            this.Separator020,
            this.Separator021,
            this.Separator022,
            this.Separator023,
            this.Separator024,
            this.Separator025,
            this.Separator026,
            this.Separator027,
            this.Separator028,
            this.Separator029,
            this.Separator030,
            this.Separator031,
            this.Separator032,
            this.Separator033,
            this.Separator034,
            this.Separator035,
            this.Separator036,
            this.Separator037,
            this.Separator038,
            this.Separator039,
            this.Separator040,
            this.Separator041,
            this.Separator042,
            this.Separator043,
            this.MenuItem316,
            this.MenuItem317,
            this.MenuItem318});
        this.ContextMenu060.Name = "ContextMenu060";
        this.components.Add(this.ContextMenu060);
        // 
        // MenuItem141
        // 
        this.MenuItem141.Name = "MenuItem141";
        this.MenuItem141.Text = "MenuItem141";
        this.MenuItem141.Click += new System.EventHandler(this.OnEditReviewByStatusClick);
        // 
        // MenuItem142
        // 
        this.MenuItem142.Name = "MenuItem142";
        this.MenuItem142.Text = "MenuItem142";
        this.MenuItem142.Click += new System.EventHandler(this.OnEditReviewClick);
        // 
        // MenuItem143
        // 
        this.MenuItem143.Name = "MenuItem143";
        this.MenuItem143.Text = "MenuItem143";
        this.MenuItem143.Click += new System.EventHandler(this.OnRemoveTaskClick);
        // 
        // MenuItem144
        // 
        this.MenuItem144.Name = "MenuItem144";
        this.MenuItem144.Text = "MenuItem144";
        this.MenuItem144.Click += new System.EventHandler(this.OnEditContactEditClick);
        // 
        // MenuItem311
        // 
        this.MenuItem311.Name = "MenuItem311";
        this.MenuItem311.Text = "MenuItem311";
        // 
        // MenuItem312
        // 
        this.MenuItem312.Name = "MenuItem312";
        this.MenuItem312.Text = "MenuItem312";
        // 
        // MenuItem313
        // 
        this.MenuItem313.Name = "MenuItem313";
        this.MenuItem313.Text = "MenuItem313";
        // 
        // MenuItem314
        // 
        this.MenuItem314.Name = "MenuItem314";
        this.MenuItem314.Text = "MenuItem314";
        // 
        // MenuItem315
        // 
        this.MenuItem315.Name = "MenuItem315";
        this.MenuItem315.Text = "MenuItem315";
        // 
        // Separator012
        // 
        this.Separator012.Name = "Separator012";
        // 
        // Separator013
        // 
        this.Separator013.Name = "Separator013";
        // 
        // Separator014
        // 
        this.Separator014.Name = "Separator014";
        // 
        // Separator015
        // 
        this.Separator015.Name = "Separator015";
        // 
        // Separator016
        // 
        this.Separator016.Name = "Separator016";
        // 
        // Separator017
        // 
        this.Separator017.Name = "Separator017";
        // 
        // Separator018
        // 
        this.Separator018.Name = "Separator018";
        // 
        // Separator019
        // 
        this.Separator019.Name = "Separator019";
        // 
        // Separator020
        // 
        this.Separator020.Name = "Separator020";
        // 
        // Separator021
        // 
        this.Separator021.Name = "Separator021";
        // 
        // Separator022
        // 
        this.Separator022.Name = "Separator022";
        // 
        // Separator023
        // 
        this.Separator023.Name = "Separator023";
        // 
        // Separator024
        // 
        this.Separator024.Name = "Separator024";
        // 
        // Separator025
        // 
        this.Separator025.Name = "Separator025";
        // 
        // Separator026
        // 
        this.Separator026.Name = "Separator026";
        // 
        // Separator027
        // 
        this.Separator027.Name = "Separator027";
        // 
        // Separator028
        // 
        this.Separator028.Name = "Separator028";
        // 
        // Separator029
        // 
        this.Separator029.Name = "Separator029";
        // 
        // Separator030
        // 
        this.Separator030.Name = "Separator030";
        // 
        // Separator031
        // 
        this.Separator031.Name = "Separator031";
        // 
        // Separator032
        // 
        this.Separator032.Name = "Separator032";
        // 
        // Separator033
        // 
        this.Separator033.Name = "Separator033";
        // 
        // Separator034
        // 
        this.Separator034.Name = "Separator034";
        // 
        // Separator035
        // 
        this.Separator035.Name = "Separator035";
        // 
        // Separator036
        // 
        this.Separator036.Name = "Separator036";
        // 
        // Separator037
        // 
        this.Separator037.Name = "Separator037";
        // 
        // Separator038
        // 
        this.Separator038.Name = "Separator038";
        // 
        // Separator039
        // 
        this.Separator039.Name = "Separator039";
        // 
        // Separator040
        // 
        this.Separator040.Name = "Separator040";
        // 
        // Separator041
        // 
        this.Separator041.Name = "Separator041";
        // 
        // Separator042
        // 
        this.Separator042.Name = "Separator042";
        // 
        // Separator043
        // 
        this.Separator043.Name = "Separator043";
        // 
        // MenuItem316
        // 
        this.MenuItem316.Name = "MenuItem316";
        this.MenuItem316.Text = "MenuItem316";
        // 
        // MenuItem317
        // 
        this.MenuItem317.Name = "MenuItem317";
        this.MenuItem317.Text = "MenuItem317";
        // 
        // MenuItem318
        // 
        this.MenuItem318.Name = "MenuItem318";
        this.MenuItem318.Text = "MenuItem318";
        // 
        // ContextMenu061
        // 
        this.ContextMenu061.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem145,
            this.MenuItem146,
            this.MenuItem147,
            this.MenuItem148,
            this.MenuItem319,
            this.MenuItem320,
            this.Separator044,
            this.MenuItem321});
        this.ContextMenu061.Name = "ContextMenu061";
        this.components.Add(this.ContextMenu061);
        // 
        // MenuItem145
        // 
        this.MenuItem145.Name = "MenuItem145";
        this.MenuItem145.Text = "MenuItem145";
        this.MenuItem145.Click += new System.EventHandler(this.OnOpenSupportClick);
        // 
        // MenuItem146
        // 
        this.MenuItem146.Name = "MenuItem146";
        this.MenuItem146.Text = "MenuItem146";
        this.MenuItem146.Click += new System.EventHandler(this.OnEditItem);
        // 
        // MenuItem147
        // 
        this.MenuItem147.Name = "MenuItem147";
        this.MenuItem147.Text = "MenuItem147";
        this.MenuItem147.Click += new System.EventHandler(this.OnValidateItem);
        // 
        // MenuItem148
        // 
        this.MenuItem148.Name = "MenuItem148";
        this.MenuItem148.Text = "MenuItem148";
        this.MenuItem148.Click += new System.EventHandler(this.OnViewItem);
        // 
        // MenuItem319
        // 
        this.MenuItem319.Name = "MenuItem319";
        this.MenuItem319.Text = "MenuItem319";
        // 
        // MenuItem320
        // 
        this.MenuItem320.Name = "MenuItem320";
        this.MenuItem320.Text = "MenuItem320";
        // 
        // Separator044
        // 
        this.Separator044.Name = "Separator044";
        // 
        // MenuItem321
        // 
        this.MenuItem321.Name = "MenuItem321";
        this.MenuItem321.Text = "MenuItem321";
        // 
        // ContextMenu062
        // 
        this.ContextMenu062.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem149,
            this.MenuItem150,
            this.MenuItem151,
            this.MenuItem152,
            this.MenuItem322,
            this.MenuItem323,
            this.MenuItem324,
            this.MenuItem325,
            this.MenuItem326,
            this.MenuItem327,
            this.MenuItem328,
            this.MenuItem329,
            this.Separator045});
        this.ContextMenu062.Name = "ContextMenu062";
        this.components.Add(this.ContextMenu062);
        // 
        // MenuItem149
        // 
        this.MenuItem149.Name = "MenuItem149";
        this.MenuItem149.Text = "MenuItem149";
        this.MenuItem149.Click += new System.EventHandler(this.OnEditItemWithParent);
        // 
        // MenuItem150
        // 
        this.MenuItem150.Name = "MenuItem150";
        this.MenuItem150.Text = "MenuItem150";
        this.MenuItem150.Click += new System.EventHandler(this.OnViewItemWithParent);
        // 
        // MenuItem151
        // 
        this.MenuItem151.Name = "MenuItem151";
        this.MenuItem151.Text = "MenuItem151";
        this.MenuItem151.Click += new System.EventHandler(this.OnShowDetails);
        // 
        // MenuItem152
        // 
        this.MenuItem152.Name = "MenuItem152";
        this.MenuItem152.Text = "MenuItem152";
        this.MenuItem152.Click += new System.EventHandler(this.OnRefreshGroup);
        // 
        // MenuItem322
        // 
        this.MenuItem322.Name = "MenuItem322";
        this.MenuItem322.Text = "MenuItem322";
        // 
        // MenuItem323
        // 
        this.MenuItem323.Name = "MenuItem323";
        this.MenuItem323.Text = "MenuItem323";
        // 
        // MenuItem324
        // 
        this.MenuItem324.Name = "MenuItem324";
        this.MenuItem324.Text = "MenuItem324";
        // 
        // MenuItem325
        // 
        this.MenuItem325.Name = "MenuItem325";
        this.MenuItem325.Text = "MenuItem325";
        // 
        // MenuItem326
        // 
        this.MenuItem326.Name = "MenuItem326";
        this.MenuItem326.Text = "MenuItem326";
        // 
        // MenuItem327
        // 
        this.MenuItem327.Name = "MenuItem327";
        this.MenuItem327.Text = "MenuItem327";
        // 
        // MenuItem328
        // 
        this.MenuItem328.Name = "MenuItem328";
        this.MenuItem328.Text = "MenuItem328";
        // 
        // MenuItem329
        // 
        this.MenuItem329.Name = "MenuItem329";
        this.MenuItem329.Text = "MenuItem329";
        // 
        // Separator045
        // 
        this.Separator045.Name = "Separator045";
        // 
        // ContextMenu063
        // 
        this.ContextMenu063.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem153,
            this.MenuItem154,
            this.MenuItem155,
            this.MenuItem156,
            this.MenuItem330,
            this.MenuItem331,
            this.MenuItem332,
            this.MenuItem333});
        this.ContextMenu063.Name = "ContextMenu063";
        this.components.Add(this.ContextMenu063);
        // 
        // MenuItem153
        // 
        this.MenuItem153.Name = "MenuItem153";
        this.MenuItem153.Text = "MenuItem153";
        this.MenuItem153.Click += new System.EventHandler(this.OnCreateNewEntry);
        // 
        // MenuItem154
        // 
        this.MenuItem154.Name = "MenuItem154";
        this.MenuItem154.Text = "MenuItem154";
        this.MenuItem154.Click += new System.EventHandler(this.OnShowSettings);
        // 
        // MenuItem155
        // 
        this.MenuItem155.Name = "MenuItem155";
        this.MenuItem155.Text = "MenuItem155";
        this.MenuItem155.Click += new System.EventHandler(this.OnEditEntry);
        // 
        // MenuItem156
        // 
        this.MenuItem156.Name = "MenuItem156";
        this.MenuItem156.Text = "MenuItem156";
        this.MenuItem156.Click += new System.EventHandler(this.OnOpenDetailView);
        // 
        // MenuItem330
        // 
        this.MenuItem330.Name = "MenuItem330";
        this.MenuItem330.Text = "MenuItem330";
        // 
        // MenuItem331
        // 
        this.MenuItem331.Name = "MenuItem331";
        this.MenuItem331.Text = "MenuItem331";
        // 
        // MenuItem332
        // 
        this.MenuItem332.Name = "MenuItem332";
        this.MenuItem332.Text = "MenuItem332";
        // 
        // MenuItem333
        // 
        this.MenuItem333.Name = "MenuItem333";
        this.MenuItem333.Text = "MenuItem333";
        // 
        // ContextMenu064
        // 
        this.ContextMenu064.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem157,
            this.MenuItem334,
            this.MenuItem335,
            this.MenuItem336,
            this.MenuItem337});
        this.ContextMenu064.Name = "ContextMenu064";
        this.components.Add(this.ContextMenu064);
        // 
        // MenuItem157
        // 
        this.MenuItem157.Name = "MenuItem157";
        this.MenuItem157.Text = "MenuItem157";
        this.MenuItem157.Click += new System.EventHandler(this.OnOpenFilter);
        // 
        // MenuItem334
        // 
        this.MenuItem334.Name = "MenuItem334";
        this.MenuItem334.Text = "MenuItem334";
        // 
        // MenuItem335
        // 
        this.MenuItem335.Name = "MenuItem335";
        this.MenuItem335.Text = "MenuItem335";
        // 
        // MenuItem336
        // 
        this.MenuItem336.Name = "MenuItem336";
        this.MenuItem336.Text = "MenuItem336";
        // 
        // MenuItem337
        // 
        this.MenuItem337.Name = "MenuItem337";
        this.MenuItem337.Text = "MenuItem337";
        // 
        // ContextMenu065
        // 
        this.ContextMenu065.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem158,
            this.MenuItem159,
            this.MenuItem338,
            this.MenuItem339,
            this.MenuItem340,
            this.MenuItem341,
            this.MenuItem342,
            this.Separator046,
            this.MenuItem343,
            this.Separator047,
            this.MenuItem344,
            this.MenuItem345});
        this.ContextMenu065.Name = "ContextMenu065";
        this.components.Add(this.ContextMenu065);
        // 
        // MenuItem158
        // 
        this.MenuItem158.Name = "MenuItem158";
        this.MenuItem158.Text = "MenuItem158";
        this.MenuItem158.Click += new System.EventHandler(this.OnExportData);
        // 
        // MenuItem159
        // 
        this.MenuItem159.Name = "MenuItem159";
        this.MenuItem159.Text = "MenuItem159";
        this.MenuItem159.Click += new System.EventHandler(this.OnPrintItem);
        // 
        // MenuItem338
        // 
        this.MenuItem338.Name = "MenuItem338";
        this.MenuItem338.Text = "MenuItem338";
        // 
        // MenuItem339
        // 
        this.MenuItem339.Name = "MenuItem339";
        this.MenuItem339.Text = "MenuItem339";
        // 
        // MenuItem340
        // 
        this.MenuItem340.Name = "MenuItem340";
        this.MenuItem340.Text = "MenuItem340";
        // 
        // MenuItem341
        // 
        this.MenuItem341.Name = "MenuItem341";
        this.MenuItem341.Text = "MenuItem341";
        // 
        // MenuItem342
        // 
        this.MenuItem342.Name = "MenuItem342";
        this.MenuItem342.Text = "MenuItem342";
        // 
        // Separator046
        // 
        this.Separator046.Name = "Separator046";
        // 
        // MenuItem343
        // 
        this.MenuItem343.Name = "MenuItem343";
        this.MenuItem343.Text = "MenuItem343";
        // 
        // Separator047
        // 
        this.Separator047.Name = "Separator047";
        // 
        // MenuItem344
        // 
        this.MenuItem344.Name = "MenuItem344";
        this.MenuItem344.Text = "MenuItem344";
        // 
        // MenuItem345
        // 
        this.MenuItem345.Name = "MenuItem345";
        this.MenuItem345.Text = "MenuItem345";
        // 
        // ContextMenu066
        // 
        this.ContextMenu066.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem160,
            this.MenuItem346,
            this.MenuItem347,
            this.MenuItem348,
            this.MenuItem349,
            this.MenuItem350});
        this.ContextMenu066.Name = "ContextMenu066";
        this.components.Add(this.ContextMenu066);
        // 
        // MenuItem160
        // 
        this.MenuItem160.Name = "MenuItem160";
        this.MenuItem160.Text = "MenuItem160";
        this.MenuItem160.Click += new System.EventHandler(this.OnSendMail);
        // 
        // MenuItem346
        // 
        this.MenuItem346.Name = "MenuItem346";
        this.MenuItem346.Text = "MenuItem346";
        // 
        // MenuItem347
        // 
        this.MenuItem347.Name = "MenuItem347";
        this.MenuItem347.Text = "MenuItem347";
        // 
        // MenuItem348
        // 
        this.MenuItem348.Name = "MenuItem348";
        this.MenuItem348.Text = "MenuItem348";
        // 
        // MenuItem349
        // 
        this.MenuItem349.Name = "MenuItem349";
        this.MenuItem349.Text = "MenuItem349";
        // 
        // MenuItem350
        // 
        this.MenuItem350.Name = "MenuItem350";
        this.MenuItem350.Text = "MenuItem350";
        // 
        // ContextMenu067
        // 
        this.ContextMenu067.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem351,
            this.MenuItem352,
            this.MenuItem353});
        this.ContextMenu067.Name = "ContextMenu067";
        this.components.Add(this.ContextMenu067);
        // 
        // MenuItem351
        // 
        this.MenuItem351.Name = "MenuItem351";
        this.MenuItem351.Text = "MenuItem351";
        // 
        // MenuItem352
        // 
        this.MenuItem352.Name = "MenuItem352";
        this.MenuItem352.Text = "MenuItem352";
        // 
        // MenuItem353
        // 
        this.MenuItem353.Name = "MenuItem353";
        this.MenuItem353.Text = "MenuItem353";
        // 
        // ContextMenu068
        // 
        this.ContextMenu068.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem354,
            this.MenuItem355,
            this.MenuItem356,
            this.MenuItem357,
            this.Separator048,
            this.MenuItem358});
        this.ContextMenu068.Name = "ContextMenu068";
        this.components.Add(this.ContextMenu068);
        // 
        // MenuItem354
        // 
        this.MenuItem354.Name = "MenuItem354";
        this.MenuItem354.Text = "MenuItem354";
        // 
        // MenuItem355
        // 
        this.MenuItem355.Name = "MenuItem355";
        this.MenuItem355.Text = "MenuItem355";
        // 
        // MenuItem356
        // 
        this.MenuItem356.Name = "MenuItem356";
        this.MenuItem356.Text = "MenuItem356";
        // 
        // MenuItem357
        // 
        this.MenuItem357.Name = "MenuItem357";
        this.MenuItem357.Text = "MenuItem357";
        // 
        // Separator048
        // 
        this.Separator048.Name = "Separator048";
        // 
        // MenuItem358
        // 
        this.MenuItem358.Name = "MenuItem358";
        this.MenuItem358.Text = "MenuItem358";
        // 
        // ContextMenu069
        // 
        this.ContextMenu069.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem359,
            this.MenuItem360,
            this.MenuItem361,
            this.MenuItem362});
        this.ContextMenu069.Name = "ContextMenu069";
        this.components.Add(this.ContextMenu069);
        // 
        // MenuItem359
        // 
        this.MenuItem359.Name = "MenuItem359";
        this.MenuItem359.Text = "MenuItem359";
        // 
        // MenuItem360
        // 
        this.MenuItem360.Name = "MenuItem360";
        this.MenuItem360.Text = "MenuItem360";
        // 
        // MenuItem361
        // 
        this.MenuItem361.Name = "MenuItem361";
        this.MenuItem361.Text = "MenuItem361";
        // 
        // MenuItem362
        // 
        this.MenuItem362.Name = "MenuItem362";
        this.MenuItem362.Text = "MenuItem362";
        // 
        // ContextMenu070
        // 
        this.ContextMenu070.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem363});
        this.ContextMenu070.Name = "ContextMenu070";
        this.components.Add(this.ContextMenu070);
        // 
        // MenuItem363
        // 
        this.MenuItem363.Name = "MenuItem363";
        this.MenuItem363.Text = "MenuItem363";
        // 
        // ContextMenu071
        // 
        this.ContextMenu071.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem364,
            this.MenuItem365,
            this.MenuItem366,
            this.MenuItem367});
        this.ContextMenu071.Name = "ContextMenu071";
        this.components.Add(this.ContextMenu071);
        // 
        // MenuItem364
        // 
        this.MenuItem364.Name = "MenuItem364";
        this.MenuItem364.Text = "MenuItem364";
        // 
        // MenuItem365
        // 
        this.MenuItem365.Name = "MenuItem365";
        this.MenuItem365.Text = "MenuItem365";
        // 
        // MenuItem366
        // 
        this.MenuItem366.Name = "MenuItem366";
        this.MenuItem366.Text = "MenuItem366";
        // 
        // MenuItem367
        // 
        this.MenuItem367.Name = "MenuItem367";
        this.MenuItem367.Text = "MenuItem367";
        // 
        // ContextMenu072
        // 
        this.ContextMenu072.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem368,
            this.MenuItem369,
            this.MenuItem370,
            this.MenuItem371,
            this.MenuItem372,
            this.Separator049,
            this.Separator050,
            this.MenuItem373});
        this.ContextMenu072.Name = "ContextMenu072";
        this.components.Add(this.ContextMenu072);
        // 
        // MenuItem368
        // 
        this.MenuItem368.Name = "MenuItem368";
        this.MenuItem368.Text = "MenuItem368";
        // 
        // MenuItem369
        // 
        this.MenuItem369.Name = "MenuItem369";
        this.MenuItem369.Text = "MenuItem369";
        // 
        // MenuItem370
        // 
        this.MenuItem370.Name = "MenuItem370";
        this.MenuItem370.Text = "MenuItem370";
        // 
        // MenuItem371
        // 
        this.MenuItem371.Name = "MenuItem371";
        this.MenuItem371.Text = "MenuItem371";
        // 
        // MenuItem372
        // 
        this.MenuItem372.Name = "MenuItem372";
        this.MenuItem372.Text = "MenuItem372";
        // 
        // Separator049
        // 
        this.Separator049.Name = "Separator049";
        // 
        // Separator050
        // 
        this.Separator050.Name = "Separator050";
        // 
        // MenuItem373
        // 
        this.MenuItem373.Name = "MenuItem373";
        this.MenuItem373.Text = "MenuItem373";
        // 
        // ContextMenu073
        // 
        this.ContextMenu073.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem374,
            this.MenuItem375,
            this.MenuItem376,
            this.MenuItem377,
            this.MenuItem378,
            this.MenuItem379});
        this.ContextMenu073.Name = "ContextMenu073";
        this.components.Add(this.ContextMenu073);
        // 
        // MenuItem374
        // 
        this.MenuItem374.Name = "MenuItem374";
        this.MenuItem374.Text = "MenuItem374";
        // 
        // MenuItem375
        // 
        this.MenuItem375.Name = "MenuItem375";
        this.MenuItem375.Text = "MenuItem375";
        // 
        // MenuItem376
        // 
        this.MenuItem376.Name = "MenuItem376";
        this.MenuItem376.Text = "MenuItem376";
        // 
        // MenuItem377
        // 
        this.MenuItem377.Name = "MenuItem377";
        this.MenuItem377.Text = "MenuItem377";
        // 
        // MenuItem378
        // 
        this.MenuItem378.Name = "MenuItem378";
        this.MenuItem378.Text = "MenuItem378";
        // 
        // MenuItem379
        // 
        this.MenuItem379.Name = "MenuItem379";
        this.MenuItem379.Text = "MenuItem379";
        // 
        // ContextMenu074
        // 
        this.ContextMenu074.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem380});
        this.ContextMenu074.Name = "ContextMenu074";
        this.components.Add(this.ContextMenu074);
        // 
        // MenuItem380
        // 
        this.MenuItem380.Name = "MenuItem380";
        this.MenuItem380.Text = "MenuItem380";
        // 
        // ActionPanel
        // 
        this.Name = "ActionPanel";
        this.ContextMenu001.ResumeLayout(false);
        this.ContextMenu002.ResumeLayout(false);
        this.ContextMenu003.ResumeLayout(false);
        this.ContextMenu004.ResumeLayout(false);
        this.ContextMenu005.ResumeLayout(false);
        this.ContextMenu006.ResumeLayout(false);
        this.ContextMenu007.ResumeLayout(false);
        this.ContextMenu008.ResumeLayout(false);
        this.ContextMenu009.ResumeLayout(false);
        this.ContextMenu010.ResumeLayout(false);
        this.ContextMenu011.ResumeLayout(false);
        this.ContextMenu012.ResumeLayout(false);
        this.ContextMenu013.ResumeLayout(false);
        this.ContextMenu014.ResumeLayout(false);
        this.ContextMenu015.ResumeLayout(false);
        this.ContextMenu016.ResumeLayout(false);
        this.ContextMenu017.ResumeLayout(false);
        this.ContextMenu018.ResumeLayout(false);
        this.ContextMenu019.ResumeLayout(false);
        this.ContextMenu020.ResumeLayout(false);
        this.ContextMenu021.ResumeLayout(false);
        this.ContextMenu022.ResumeLayout(false);
        this.ContextMenu023.ResumeLayout(false);
        this.ContextMenu024.ResumeLayout(false);
        this.ContextMenu025.ResumeLayout(false);
        this.ContextMenu026.ResumeLayout(false);
        this.ContextMenu027.ResumeLayout(false);
        this.ContextMenu028.ResumeLayout(false);
        this.ContextMenu029.ResumeLayout(false);
        this.ContextMenu030.ResumeLayout(false);
        this.ContextMenu031.ResumeLayout(false);
        this.ContextMenu032.ResumeLayout(false);
        this.ContextMenu033.ResumeLayout(false);
        this.ContextMenu034.ResumeLayout(false);
        this.ContextMenu035.ResumeLayout(false);
        this.ContextMenu036.ResumeLayout(false);
        this.ContextMenu037.ResumeLayout(false);
        this.ContextMenu038.ResumeLayout(false);
        this.ContextMenu039.ResumeLayout(false);
        this.ContextMenu040.ResumeLayout(false);
        this.ContextMenu041.ResumeLayout(false);
        this.ContextMenu042.ResumeLayout(false);
        this.ContextMenu043.ResumeLayout(false);
        this.ContextMenu044.ResumeLayout(false);
        this.ContextMenu045.ResumeLayout(false);
        this.ContextMenu046.ResumeLayout(false);
        this.ContextMenu047.ResumeLayout(false);
        this.ContextMenu048.ResumeLayout(false);
        this.ContextMenu049.ResumeLayout(false);
        this.ContextMenu050.ResumeLayout(false);
        this.ContextMenu051.ResumeLayout(false);
        this.ContextMenu052.ResumeLayout(false);
        this.ContextMenu053.ResumeLayout(false);
        this.ContextMenu054.ResumeLayout(false);
        this.ContextMenu055.ResumeLayout(false);
        this.ContextMenu056.ResumeLayout(false);
        this.ContextMenu057.ResumeLayout(false);
        this.ContextMenu058.ResumeLayout(false);
        this.ContextMenu059.ResumeLayout(false);
        this.ContextMenu060.ResumeLayout(false);
        this.ContextMenu061.ResumeLayout(false);
        this.ContextMenu062.ResumeLayout(false);
        this.ContextMenu063.ResumeLayout(false);
        this.ContextMenu064.ResumeLayout(false);
        this.ContextMenu065.ResumeLayout(false);
        this.ContextMenu066.ResumeLayout(false);
        this.ContextMenu067.ResumeLayout(false);
        this.ContextMenu068.ResumeLayout(false);
        this.ContextMenu069.ResumeLayout(false);
        this.ContextMenu070.ResumeLayout(false);
        this.ContextMenu071.ResumeLayout(false);
        this.ContextMenu072.ResumeLayout(false);
        this.ContextMenu073.ResumeLayout(false);
        this.ContextMenu074.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
