/*
 * Runs the main MDI window of a stock quote ticker. Owner-drawn menus and a toolbar both route to
 * one set of handlers that create, open, save, export, print and configure documents shown in
 * ClassView children. A one-second timer refreshes the status bar with the date, three city
 * clocks, UTC, countdowns to the London and New York open or close, and the elapsed run time.
 * Document commands stay hidden or disabled until MdiChildActivate_Event finds an active
 * ClassView. A recent-files submenu is mirrored in a text file in the start-up directory, and a
 * Tray system-menu item plus an icon painted on the caption let the window hide to the
 * notification area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Resources;

namespace _3DReal_TimeStockExchangeQuoteStreamTicker
{
    /// <summary>
    /// InitializeComponent makes this form an MDI container, so most handlers work on
    /// ActiveMdiChild. They cast it directly to ClassView or ClassOptions and expect a child of
    /// that type to be active. Enabling the document commands only while a ClassView is active is
    /// what keeps those casts from running without one.
    /// </summary>
    public class ClassMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemNew;
        private System.Windows.Forms.MenuItem menuItemOpen;
        private System.Windows.Forms.MenuItem menuItemSave;
        private System.Windows.Forms.MenuItem menuItemSaveAs;
        private System.Windows.Forms.MenuItem menuItemPrint;
        private System.Windows.Forms.MenuItem menuItemPrintPreview;
        private System.Windows.Forms.MenuItem menuItemPrintSetup;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemView;
        private System.Windows.Forms.MenuItem menuItemToolBar;
        private System.Windows.Forms.MenuItem menuItemStatusBar;
        private System.Windows.Forms.MenuItem menuItemWindows;
        private System.Windows.Forms.MenuItem menuItemCascade;
        private System.Windows.Forms.MenuItem menuItemArrangeIcons;
        private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemHelpTopics;
        private System.Windows.Forms.MenuItem menuItemAbout;

        private System.Windows.Forms.MenuItem menuItemClose;
        private System.Windows.Forms.MenuItem menuItemSeparator1;
        private System.Windows.Forms.MenuItem menuItemSeparator2;
        private System.Windows.Forms.MenuItem menuItemSeparator3;
        private System.Windows.Forms.MenuItem menuItemSeparator4;
        private System.Windows.Forms.MenuItem menuItemTileVertical;
        private System.Windows.Forms.MenuItem menuItemTileHorizontal;
        /// <summary>
        /// Its child items are created at run time by menuItemMRU_Init and menuItemMRU_Make. Each
        /// item's Text is a full file path: menuItemMRU_Make compares it case-insensitively so a
        /// path is not added twice, and menuItemMRU_Click opens it.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItemRecentFiles;
        private System.Windows.Forms.MenuItem menuItemProperties;
        private System.Windows.Forms.MenuItem menuItemTickerSymbol;
        private System.Windows.Forms.MenuItem menuItemRefreshTimeInterval;
        private System.Windows.Forms.MenuItem menuItemContentProviders;
        private System.Windows.Forms.MenuItem menuItemEmail;
        private System.Windows.Forms.MenuItem menuItemColor;
        private System.Windows.Forms.MenuItem menuItemFont;

        /// <summary>
        /// Emptied and refilled on every Popup by contextMenuClassMain_Popup. Depending on the
        /// active child at that moment, it holds clones of the main menus or a set of property
        /// items.
        /// </summary>
        private System.Windows.Forms.ContextMenu contextMenuClassMain;

        private System.Windows.Forms.HelpProvider helpProvider;
        /// <summary>
        /// Null until Print, Print Preview or Print Setup runs. printDocument_PrintPage and
        /// PrepareAllGraphicsBarForPrint read its Bounds, so each print path assigns it before the
        /// document renders.
        /// </summary>
        private System.Drawing.Printing.PageSettings storedPageSettings;
        /// <summary>
        /// Shared by Print and Print Preview; both render through its PrintPage handler,
        /// printDocument_PrintPage.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusBar statusBar;
        /// <summary>
        /// Panels appear in the order listed in InitializeComponent. statusBarPanelFullData is
        /// index 0, which MdiChildActivate_Event also writes through Panels[0].
        /// </summary>
        private System.Windows.Forms.StatusBarPanel statusBarPanelFullData;
        private System.Windows.Forms.StatusBarPanel statusBarPanelSofiaTimeZone;
        private System.Windows.Forms.StatusBarPanel statusBarPanelLondonTimeZone;
        private System.Windows.Forms.StatusBarPanel statusBarPanelNewYorkTimeZone;
        private System.Windows.Forms.StatusBarPanel statusBarPanelGMTTimeZone;
        private System.Windows.Forms.StatusBarPanel statusBarPanelTimeToStartOrTimeToEndOfLondonExchange;
        private System.Windows.Forms.StatusBarPanel statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange;
        private System.Windows.Forms.StatusBarPanel statusBarPanelTimeElapse;
        private System.Windows.Forms.ToolBar toolBar;
        /// <summary>
        /// InitializeComponent gives these buttons ImageIndex values 0 to 22. These follow the same
        /// order as the imageIndex switch in Menu_DrawItem, which draws from imageListMenu rather
        /// than imageListToolBar.
        /// </summary>
        private System.Windows.Forms.ToolBarButton toolBarButtonNew;
        private System.Windows.Forms.ToolBarButton toolBarButtonOpen;
        private System.Windows.Forms.ToolBarButton toolBarButtonSave;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator1;
        private System.Windows.Forms.ToolBarButton toolBarButtonPrintPreview;
        private System.Windows.Forms.ToolBarButton toolBarButtonPrint;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator2;
        private System.Windows.Forms.ToolBarButton toolBarButtonHelpTopics;
        private System.Windows.Forms.ToolBarButton toolBarButtonSaveAs;
        private System.Windows.Forms.ToolBarButton toolBarButtonClose;
        private System.Windows.Forms.ToolBarButton toolBarButtonPrintSetup;
        private System.Windows.Forms.ToolBarButton toolBarButtonExit;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator3;
        private System.Windows.Forms.ToolBarButton toolBarButtonToolBar;
        private System.Windows.Forms.ToolBarButton toolBarButtonStatusBar;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator4;
        private System.Windows.Forms.ToolBarButton toolBarButtonCascade;
        private System.Windows.Forms.ToolBarButton toolBarButtonArrangeIcons;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator5;
        private System.Windows.Forms.ToolBarButton toolBarButtonSeparator6;
        private System.Windows.Forms.ToolBarButton toolBarButtonTickerSymbol;
        private System.Windows.Forms.ToolBarButton toolBarButtonRefreshTimeInterval;
        private System.Windows.Forms.ToolBarButton toolBarButtonEmail;
        private System.Windows.Forms.ToolBarButton toolBarButtonFont;
        private System.Windows.Forms.ToolBarButton toolBarButtonColor;
        private System.Windows.Forms.ToolBarButton toolBarButtonContentProviders;
        private System.Windows.Forms.ToolBarButton toolBarButtonTileVertical;
        private System.Windows.Forms.ToolBarButton toolBarButtonTileHorizontal;
        private System.Windows.Forms.ToolBarButton toolBarButtonAbout;
        private System.Windows.Forms.ImageList imageListToolBar;
        private System.Windows.Forms.ImageList imageListMenu;
        /// <summary>
        /// The code fixes these positions, so the resource stream must keep them: index 0 is the
        /// texture for drawn titles, 1 and 2 are the caption icon in normal and hover state, 3 is
        /// the Tray system-menu bitmap, and 4 is the submenu arrow drawn by Menu_DrawItem.
        /// </summary>
        private System.Windows.Forms.ImageList imageListOthers;

        /// <summary>
        /// With bRevert false this returns the handle of the window's own system menu.
        /// AppendTrayButtonInSystemMenu extends that menu with the Tray item.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        //--------uPosition----------uFlags---------uIDNewItem------------------lpNewItem----------
        [DllImport("user32.dll")]
        public static extern bool InsertMenu(IntPtr hWnd, UInt32 uPosition, UInt32 uFlags, UInt32 uIDNewItem, string lpNewItem);

        //------------------------uPosition---------uFlags--------hBitmapUnChecked---------hBitmapChecked--------------
        [DllImport("user32.dll")]
        public static extern bool SetMenuItemBitmaps(IntPtr hMenu, UInt32 uPosition, UInt32 uFlags, IntPtr hBitmapUnChecked, int Null);

        //------------------------Return value is "handle of device context"--Parameter is "handle of window"
        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        //------------------------Return value is "1 if released"--Parameters are "handle of window" and "its DC"
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        //------------------------Return value is "handle of DC"-------------Parameter is "handle of DC"
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        //------------------------Return value is "handle of graphics bitmap"-----Parameter is "handle of DC"-------------Parameter is "handle of bitmap"
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);

        //-------------------------Two parameters before last--
        [DllImport("gdi32.dll")]
        public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        //------------------------Parameter is "handle of device context"
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hDc);

        //------------------------Parameter is "handle of device context"
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        /// <summary>
        /// Made visible when the window hides itself through WndProc or notifyIcon_Click, and
        /// hidden again when a click on it restores the window.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;

        public ClassDoc classDoc;
        /// <summary>
        /// Elapsed-time text that MakeCounterForClassMain builds on each tick and
        /// TimerEventProcessor copies into statusBarPanelTimeElapse.
        /// </summary>
        string m_strCounter;
        private DateTime startDateTime;
        /// <summary>
        /// Second of the local minute at construction. TimerEventProcessor uses it as the seconds
        /// of every opening and closing target, so with a value of 37 the London open is counted
        /// down to 09:30:37 rather than 09:30:00.
        /// </summary>
        private int m_intSecond;
        private Bitmap saveAsImage = null;

        /// <summary>
        /// True while the main window is shown, and notifyIcon_Click branches on it. Both hide
        /// paths in WndProc set it to false, so the next icon click takes the restore branch.
        /// </summary>
        private bool m_boolHideOrShow;
        /// <summary>
        /// CheckHitTrayIconInCaptionMouseMove sets this when the cursor is over the icon painted on
        /// the caption. WndProc turns a left press on the caption into hiding the window only while
        /// it is true, and clears it afterwards.
        /// </summary>
        private bool m_boolSendOrNot;
        /// <summary>
        /// Full path of the recent-files list, which menuItemMRU_Make uses when appending.
        /// menuItemMRU_Init builds the same path from m_strCurrentProgramDirectory.
        /// </summary>
        private string m_strCurrentMRUFile;
        public string m_strCurrentProgramDirectory;

        /// <summary>
        /// False while the cursor is over the caption area. WndProc sets it when it rewrites the
        /// first non-client move outside that area, so the rewrite happens once per exit rather
        /// than on every move.
        /// </summary>
        private bool m_boolFlagForStepOutCursorFromCaption;

        //The class constructor.
        public ClassMain()
        {
            //Required for Windows Forms Designer support.
            InitializeComponent();

            // InitializeComponent has to run before these steps, because DisableItems,
            // AppendTrayButtonInSystemMenu and menuItemMRU_Init all touch the menus, image lists
            // or window that it creates.
            storedPageSettings = null;
            m_strCounter = "";
            // The start instant is taken in UTC, so the elapsed counter is unaffected by a change
            // of local daylight saving time during the run.
            startDateTime = DateTime.UtcNow;
            m_intSecond = DateTime.Now.Second;

            m_boolHideOrShow = true;
            m_boolSendOrNot = false;

            m_boolFlagForStepOutCursorFromCaption = false;

            // Both paths are fixed from the current directory at construction, so the recent-files
            // list lives in whatever directory the program was started from.
            m_strCurrentMRUFile = Path.GetFullPath(Directory.GetCurrentDirectory()) + @"\Most Recently Used Menus.txt";

            m_strCurrentProgramDirectory = Path.GetFullPath(Directory.GetCurrentDirectory());

            // Starts the one-second status bar refresh. The panels keep their designer text until
            // the first tick.
            CreateWindowsTimer();

            // No child exists yet, so the menu items and buttons that need a document start hidden
            // or disabled.
            DisableItems();

            // Reading Handle here creates the native window, so the system menu can be changed
            // before the form is shown.
            AppendTrayButtonInSystemMenu();

            // Loads the recent-files submenu from disk and rewrites the file without paths that no
            // longer exist.
            menuItemMRU_Init();
        }//End of constructor

        /// <summary>
        /// Handles non-client mouse messages so the icon painted on the caption follows the cursor,
        /// and hides the window when that icon or the Tray system-menu item is used. Message and
        /// hit-test values are compared as raw numbers, and the code treats hit-test codes 2, 3, 8,
        /// 9 and 20 as the caption and its buttons.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m_boolFlagForStepOutCursorFromCaption == false)
            {
                //Change the non-client mouse move message once, when the cursor leaves the caption and its buttons
                if (m.Msg == 0x00A0 && (IntPtr)m.WParam != (IntPtr)2 && (IntPtr)m.WParam != (IntPtr)3 && (IntPtr)m.WParam != (IntPtr)8 && (IntPtr)m.WParam != (IntPtr)9 && (IntPtr)m.WParam != (IntPtr)20)
                {
                    // The move message is replaced in place with message 0x000C, wParam 0 and
                    // lParam 1 before base.WndProc runs. The flag stops this from happening again
                    // until the cursor returns over the caption.
                    m.Msg = 0x000C;
                    m.WParam = new System.IntPtr((Int32)0);
                    m.LParam = new IntPtr((Int32)1);
                    m_boolFlagForStepOutCursorFromCaption = true;
                }
            }

            // Moves and left presses over the caption both repaint the icon and record in
            // m_boolSendOrNot whether the cursor is on it. Because this runs first, the left-press
            // check further down sees a fresh value.
            if (m.Msg == 0x00A0 || m.Msg == 0x00A1)
            {
                //Redraw the tray icon on the caption when the cursor is over the caption or its buttons.
                if ((IntPtr)m.WParam == (IntPtr)2 || (IntPtr)m.WParam == (IntPtr)3 || (IntPtr)m.WParam == (IntPtr)8 || (IntPtr)m.WParam == (IntPtr)9 || (IntPtr)m.WParam == (IntPtr)20)
                {
                    CheckHitTrayIconInCaptionMouseMove();
                    m_boolFlagForStepOutCursorFromCaption = false;
                }
            }

            //Fix the problem which process caption with right button on mouse, when the mouse are hit in the tray icon.
            if (m.Msg == 0x00A4 && (IntPtr)m.WParam == (IntPtr)2 && CheckHitTrayIconInCaptionRightMouseButtonClick() == true)
                return;

            // A left press on the caption while the cursor is on the painted icon hides the
            // window. It returns before base.WndProc, so the default caption handling never
            // receives that press.
            if (m.Msg == 0x00A1 && (IntPtr)m.WParam == (IntPtr)2 && m_boolSendOrNot == true)
            {
                Hide();
                m_boolSendOrNot = false;
                m_boolHideOrShow = false;
                notifyIcon.Visible = true;
                return;
            }//Make hide or show in main application.

            //Event invoked when the user clicks the Tray item in the system menu.
            if (m.Msg == 0x112 && (IntPtr)m.WParam == (IntPtr)666777)
            {
                // The Tray item inserted by AppendTrayButtonInSystemMenu carries command ID
                // 666777. Unlike the caption click, this path still passes the message on to
                // base.WndProc.
                Hide();
                m_boolHideOrShow = false;
                notifyIcon.Visible = true;
            }//Make hide or show in main application from context menu Tray.

            base.WndProc(ref m);
        }//End OF WndProc

        //Dispose off the components used.
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the image lists and the notify icon, which
            // InitializeComponent registered with that container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            //Finally forcing dispose off to the parent.
            base.Dispose(disposing);
        }//End Of Dispose

        ///This method is required by the Windows Form Designer. Do not modify the method contents using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ResourceManager resourceManager = new ResourceManager(typeof(ClassMain));
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemOpen = new System.Windows.Forms.MenuItem();
            this.menuItemClose = new System.Windows.Forms.MenuItem();
            this.menuItemSave = new System.Windows.Forms.MenuItem();
            this.menuItemSaveAs = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuItemPrint = new System.Windows.Forms.MenuItem();
            this.menuItemPrintPreview = new System.Windows.Forms.MenuItem();
            this.menuItemPrintSetup = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
            this.menuItemRecentFiles = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator3 = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemView = new System.Windows.Forms.MenuItem();
            this.menuItemToolBar = new System.Windows.Forms.MenuItem();
            this.menuItemStatusBar = new System.Windows.Forms.MenuItem();
            this.menuItemProperties = new System.Windows.Forms.MenuItem();
            this.menuItemTickerSymbol = new System.Windows.Forms.MenuItem();
            this.menuItemRefreshTimeInterval = new System.Windows.Forms.MenuItem();
            this.menuItemContentProviders = new System.Windows.Forms.MenuItem();
            this.menuItemEmail = new System.Windows.Forms.MenuItem();
            this.menuItemColor = new System.Windows.Forms.MenuItem();
            this.menuItemFont = new System.Windows.Forms.MenuItem();
            this.menuItemWindows = new System.Windows.Forms.MenuItem();
            this.menuItemCascade = new System.Windows.Forms.MenuItem();
            this.menuItemTileVertical = new System.Windows.Forms.MenuItem();
            this.menuItemTileHorizontal = new System.Windows.Forms.MenuItem();
            this.menuItemArrangeIcons = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemHelpTopics = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator4 = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.statusBarPanelFullData = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelSofiaTimeZone = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelLondonTimeZone = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelNewYorkTimeZone = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelGMTTimeZone = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelTimeElapse = new System.Windows.Forms.StatusBarPanel();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.toolBarButtonNew = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonOpen = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonClose = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSave = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSaveAs = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonPrint = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonPrintPreview = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonPrintSetup = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonExit = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonToolBar = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonStatusBar = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonTickerSymbol = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonRefreshTimeInterval = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonContentProviders = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonEmail = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonColor = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonFont = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonCascade = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonTileVertical = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonTileHorizontal = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonArrangeIcons = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonSeparator6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonHelpTopics = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonAbout = new System.Windows.Forms.ToolBarButton();
            this.imageListToolBar = new System.Windows.Forms.ImageList(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.imageListMenu = new System.Windows.Forms.ImageList(this.components);
            this.imageListOthers = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuClassMain = new System.Windows.Forms.ContextMenu();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFullData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelSofiaTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLondonTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNewYorkTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelGMTTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeElapse)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItemFile,
                                                                                      this.menuItemView,
                                                                                      this.menuItemProperties,
                                                                                      this.menuItemWindows,
                                                                                      this.menuItemHelp});
            // 
            // menuItemFile
            // 
            this.menuItemFile.Index = 0;
            this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemNew,
                                                                                         this.menuItemOpen,
                                                                                         this.menuItemClose,
                                                                                         this.menuItemSave,
                                                                                         this.menuItemSaveAs,
                                                                                         this.menuItemSeparator1,
                                                                                         this.menuItemPrint,
                                                                                         this.menuItemPrintPreview,
                                                                                         this.menuItemPrintSetup,
                                                                                         this.menuItemSeparator2,
                                                                                         this.menuItemRecentFiles,
                                                                                         this.menuItemSeparator3,
                                                                                         this.menuItemExit});
            this.menuItemFile.ShowShortcut = false;
            this.menuItemFile.Text = "&File";
            // 
            // menuItemNew
            // 
            this.menuItemNew.Index = 0;
            this.menuItemNew.MergeOrder = 1;
            this.menuItemNew.OwnerDraw = true;
            this.menuItemNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuItemNew.Text = "&New";
            this.menuItemNew.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemNew.Click += new System.EventHandler(this.Menu_File_New_Click);
            this.menuItemNew.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemOpen
            // 
            this.menuItemOpen.Index = 1;
            this.menuItemOpen.MergeOrder = 2;
            this.menuItemOpen.OwnerDraw = true;
            this.menuItemOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItemOpen.Text = "&Open...";
            this.menuItemOpen.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemOpen.Click += new System.EventHandler(this.Menu_File_Open_Click);
            this.menuItemOpen.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Index = 2;
            this.menuItemClose.MergeOrder = 3;
            this.menuItemClose.OwnerDraw = true;
            this.menuItemClose.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.menuItemClose.Text = "&Close";
            this.menuItemClose.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemClose.Click += new System.EventHandler(this.Menu_File_Close_Click);
            this.menuItemClose.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Index = 3;
            this.menuItemSave.MergeOrder = 4;
            this.menuItemSave.OwnerDraw = true;
            this.menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuItemSave.Text = "&Save";
            this.menuItemSave.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemSave.Click += new System.EventHandler(this.Menu_File_Save_Click);
            this.menuItemSave.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Index = 4;
            this.menuItemSaveAs.MergeOrder = 5;
            this.menuItemSaveAs.OwnerDraw = true;
            this.menuItemSaveAs.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.menuItemSaveAs.Text = "Save &As...";
            this.menuItemSaveAs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemSaveAs.Click += new System.EventHandler(this.Menu_File_SaveAs_Click);
            this.menuItemSaveAs.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSeparator1
            // 
            this.menuItemSeparator1.Index = 5;
            this.menuItemSeparator1.MergeOrder = 6;
            this.menuItemSeparator1.Text = "-";
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Index = 6;
            this.menuItemPrint.MergeOrder = 7;
            this.menuItemPrint.OwnerDraw = true;
            this.menuItemPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuItemPrint.Text = "&Print...";
            this.menuItemPrint.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemPrint.Click += new System.EventHandler(this.Menu_File_Print_Click);
            this.menuItemPrint.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemPrintPreview
            // 
            this.menuItemPrintPreview.Index = 7;
            this.menuItemPrintPreview.MergeOrder = 7;
            this.menuItemPrintPreview.OwnerDraw = true;
            this.menuItemPrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.menuItemPrintPreview.Text = "P&rint Preview";
            this.menuItemPrintPreview.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemPrintPreview.Click += new System.EventHandler(this.Menu_File_PrintPreview_Click);
            this.menuItemPrintPreview.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemPrintSetup
            // 
            this.menuItemPrintSetup.Index = 8;
            this.menuItemPrintSetup.MergeOrder = 9;
            this.menuItemPrintSetup.OwnerDraw = true;
            this.menuItemPrintSetup.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.menuItemPrintSetup.Text = "Pr&int Setup...";
            this.menuItemPrintSetup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemPrintSetup.Click += new System.EventHandler(this.Menu_File_PrintSetup_Click);
            this.menuItemPrintSetup.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSeparator2
            // 
            this.menuItemSeparator2.Index = 9;
            this.menuItemSeparator2.MergeOrder = 10;
            this.menuItemSeparator2.Text = "-";
            // 
            // menuItemRecentFiles
            // 
            this.menuItemRecentFiles.Index = 10;
            this.menuItemRecentFiles.MergeOrder = 11;
            this.menuItemRecentFiles.OwnerDraw = true;
            this.menuItemRecentFiles.ShowShortcut = false;
            this.menuItemRecentFiles.Text = "Recent Files";
            this.menuItemRecentFiles.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemRecentFiles.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSeparator3
            // 
            this.menuItemSeparator3.Index = 11;
            this.menuItemSeparator3.MergeOrder = 12;
            this.menuItemSeparator3.Text = "-";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Index = 12;
            this.menuItemExit.MergeOrder = 13;
            this.menuItemExit.OwnerDraw = true;
            this.menuItemExit.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.menuItemExit.Text = "&Exit";
            this.menuItemExit.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemExit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            this.menuItemExit.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemView
            // 
            this.menuItemView.Index = 1;
            this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemToolBar,
                                                                                         this.menuItemStatusBar});
            this.menuItemView.MergeOrder = 14;
            this.menuItemView.ShowShortcut = false;
            this.menuItemView.Text = "&View";
            // 
            // menuItemToolBar
            // 
            this.menuItemToolBar.Checked = true;
            this.menuItemToolBar.Index = 0;
            this.menuItemToolBar.MergeOrder = 15;
            this.menuItemToolBar.OwnerDraw = true;
            this.menuItemToolBar.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.menuItemToolBar.Text = "&Tool Bar";
            this.menuItemToolBar.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemToolBar.Click += new System.EventHandler(this.Menu_View_ToolBar_Click);
            this.menuItemToolBar.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemStatusBar
            // 
            this.menuItemStatusBar.Checked = true;
            this.menuItemStatusBar.Index = 1;
            this.menuItemStatusBar.MergeOrder = 16;
            this.menuItemStatusBar.OwnerDraw = true;
            this.menuItemStatusBar.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
            this.menuItemStatusBar.Text = "Status &Bar";
            this.menuItemStatusBar.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemStatusBar.Click += new System.EventHandler(this.Menu_View_StatusBar_Click);
            this.menuItemStatusBar.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemProperties
            // 
            this.menuItemProperties.Index = 2;
            this.menuItemProperties.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                               this.menuItemTickerSymbol,
                                                                                               this.menuItemRefreshTimeInterval,
                                                                                               this.menuItemContentProviders,
                                                                                               this.menuItemEmail,
                                                                                               this.menuItemColor,
                                                                                               this.menuItemFont});
            this.menuItemProperties.MergeOrder = 17;
            this.menuItemProperties.Text = "&Properties";
            // 
            // menuItemTickerSymbol
            // 
            this.menuItemTickerSymbol.Index = 0;
            this.menuItemTickerSymbol.MergeOrder = 18;
            this.menuItemTickerSymbol.OwnerDraw = true;
            this.menuItemTickerSymbol.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.menuItemTickerSymbol.Text = "&1.Ticker Symbol";
            this.menuItemTickerSymbol.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemTickerSymbol.Click += new System.EventHandler(this.Menu_Properties_TickerSymbol_Click);
            this.menuItemTickerSymbol.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemRefreshTimeInterval
            // 
            this.menuItemRefreshTimeInterval.Index = 1;
            this.menuItemRefreshTimeInterval.MergeOrder = 19;
            this.menuItemRefreshTimeInterval.OwnerDraw = true;
            this.menuItemRefreshTimeInterval.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
            this.menuItemRefreshTimeInterval.Text = "&2.Refresh Time Interval";
            this.menuItemRefreshTimeInterval.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemRefreshTimeInterval.Click += new System.EventHandler(this.Menu_Properties_RefreshTimeInterval_Click);
            this.menuItemRefreshTimeInterval.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemContentProviders
            // 
            this.menuItemContentProviders.Index = 2;
            this.menuItemContentProviders.MergeOrder = 20;
            this.menuItemContentProviders.OwnerDraw = true;
            this.menuItemContentProviders.Shortcut = System.Windows.Forms.Shortcut.Ctrl3;
            this.menuItemContentProviders.Text = "&3.Content Providers";
            this.menuItemContentProviders.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemContentProviders.Click += new System.EventHandler(this.Menu_Properties_ContentProviders_Click);
            this.menuItemContentProviders.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemEmail
            // 
            this.menuItemEmail.Index = 3;
            this.menuItemEmail.MergeOrder = 21;
            this.menuItemEmail.OwnerDraw = true;
            this.menuItemEmail.Shortcut = System.Windows.Forms.Shortcut.Ctrl4;
            this.menuItemEmail.Text = "&4.Email";
            this.menuItemEmail.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemEmail.Click += new System.EventHandler(this.Menu_Properties_Email_Click);
            this.menuItemEmail.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemColor
            // 
            this.menuItemColor.Index = 4;
            this.menuItemColor.MergeOrder = 22;
            this.menuItemColor.OwnerDraw = true;
            this.menuItemColor.Shortcut = System.Windows.Forms.Shortcut.Ctrl5;
            this.menuItemColor.Text = "&5.Color";
            this.menuItemColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemColor.Click += new System.EventHandler(this.Menu_Properties_Color_Click);
            this.menuItemColor.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemFont
            // 
            this.menuItemFont.Index = 5;
            this.menuItemFont.MergeOrder = 23;
            this.menuItemFont.OwnerDraw = true;
            this.menuItemFont.Shortcut = System.Windows.Forms.Shortcut.Ctrl6;
            this.menuItemFont.Text = "&6.Font";
            this.menuItemFont.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemFont.Click += new System.EventHandler(this.Menu_Properties_Font_Click);
            this.menuItemFont.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemWindows
            // 
            this.menuItemWindows.Index = 3;
            this.menuItemWindows.MdiList = true;
            this.menuItemWindows.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                             this.menuItemCascade,
                                                                                             this.menuItemTileVertical,
                                                                                             this.menuItemTileHorizontal,
                                                                                             this.menuItemArrangeIcons});
            this.menuItemWindows.MergeOrder = 24;
            this.menuItemWindows.ShowShortcut = false;
            this.menuItemWindows.Text = "&Windows";
            // 
            // menuItemCascade
            // 
            this.menuItemCascade.Index = 0;
            this.menuItemCascade.MergeOrder = 25;
            this.menuItemCascade.OwnerDraw = true;
            this.menuItemCascade.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.menuItemCascade.Text = "Casca&de";
            this.menuItemCascade.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemCascade.Click += new System.EventHandler(this.Menu_Windows_Cascade_Click);
            this.menuItemCascade.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemTileVertical
            // 
            this.menuItemTileVertical.Index = 1;
            this.menuItemTileVertical.MergeOrder = 26;
            this.menuItemTileVertical.OwnerDraw = true;
            this.menuItemTileVertical.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            this.menuItemTileVertical.Text = "Ti&le Vertical";
            this.menuItemTileVertical.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemTileVertical.Click += new System.EventHandler(this.Menu_Windows_TileVertical_Click);
            this.menuItemTileVertical.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemTileHorizontal
            // 
            this.menuItemTileHorizontal.Index = 2;
            this.menuItemTileHorizontal.MergeOrder = 27;
            this.menuItemTileHorizontal.OwnerDraw = true;
            this.menuItemTileHorizontal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.menuItemTileHorizontal.Text = "Tile Hori&zontal";
            this.menuItemTileHorizontal.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemTileHorizontal.Click += new System.EventHandler(this.Menu_Windows_TileHorizontal_Click);
            this.menuItemTileHorizontal.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemArrangeIcons
            // 
            this.menuItemArrangeIcons.Index = 3;
            this.menuItemArrangeIcons.MergeOrder = 28;
            this.menuItemArrangeIcons.OwnerDraw = true;
            this.menuItemArrangeIcons.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.menuItemArrangeIcons.Text = "Arran&ge Icons";
            this.menuItemArrangeIcons.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemArrangeIcons.Click += new System.EventHandler(this.Menu_Windows_ArrangeIcons_Click);
            this.menuItemArrangeIcons.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 4;
            this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemHelpTopics,
                                                                                         this.menuItemSeparator4,
                                                                                         this.menuItemAbout});
            this.menuItemHelp.MergeOrder = 29;
            this.menuItemHelp.ShowShortcut = false;
            this.menuItemHelp.Text = "&Help";
            // 
            // menuItemHelpTopics
            // 
            this.menuItemHelpTopics.Index = 0;
            this.menuItemHelpTopics.MergeOrder = 30;
            this.menuItemHelpTopics.OwnerDraw = true;
            this.menuItemHelpTopics.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            this.menuItemHelpTopics.Text = "&Help Topics";
            this.menuItemHelpTopics.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemHelpTopics.Click += new System.EventHandler(this.Menu_Help_HelpTopics_Click);
            this.menuItemHelpTopics.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // menuItemSeparator4
            // 
            this.menuItemSeparator4.Index = 1;
            this.menuItemSeparator4.MergeOrder = 31;
            this.menuItemSeparator4.Text = "-";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Index = 2;
            this.menuItemAbout.MergeOrder = 32;
            this.menuItemAbout.OwnerDraw = true;
            this.menuItemAbout.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.menuItemAbout.Text = "Abo&ut";
            this.menuItemAbout.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
            this.menuItemAbout.Click += new System.EventHandler(this.Menu_Help_About_Click);
            this.menuItemAbout.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 537);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                         this.statusBarPanelFullData,
                                                                                         this.statusBarPanelSofiaTimeZone,
                                                                                         this.statusBarPanelLondonTimeZone,
                                                                                         this.statusBarPanelNewYorkTimeZone,
                                                                                         this.statusBarPanelGMTTimeZone,
                                                                                         this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange,
                                                                                         this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange,
                                                                                         this.statusBarPanelTimeElapse});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(1016, 16);
            this.statusBar.TabIndex = 1;
            this.statusBar.TabStop = true;
            // 
            // statusBarPanelFullData
            // 
            this.statusBarPanelFullData.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelFullData.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
            this.statusBarPanelFullData.ToolTipText = "Full Astronomic Data";
            this.statusBarPanelFullData.Width = 10;
            // 
            // statusBarPanelSofiaTimeZone
            // 
            this.statusBarPanelSofiaTimeZone.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelSofiaTimeZone.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelSofiaTimeZone.ToolTipText = "Current Time In Sofia";
            this.statusBarPanelSofiaTimeZone.Width = 10;
            // 
            // statusBarPanelLondonTimeZone
            // 
            this.statusBarPanelLondonTimeZone.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelLondonTimeZone.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelLondonTimeZone.ToolTipText = "Current Time In London";
            this.statusBarPanelLondonTimeZone.Width = 10;
            // 
            // statusBarPanelNewYorkTimeZone
            // 
            this.statusBarPanelNewYorkTimeZone.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelNewYorkTimeZone.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelNewYorkTimeZone.ToolTipText = "Current Time In New York";
            this.statusBarPanelNewYorkTimeZone.Width = 10;
            // 
            // statusBarPanelGMTTimeZone
            // 
            this.statusBarPanelGMTTimeZone.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelGMTTimeZone.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelGMTTimeZone.ToolTipText = "Coordinated Universal Time Or Greenwich Mean Time";
            this.statusBarPanelGMTTimeZone.Width = 10;
            // 
            // statusBarPanelTimeToStartOrTimeToEndOfLondonExchange
            // 
            this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "Time to Start or Time to End on London Stock Exchange";
            this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Width = 10;
            // 
            // statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange
            // 
            this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "Time to Start or Time to End on New York Stock Exchange";
            this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Width = 10;
            // 
            // statusBarPanelTimeElapse
            // 
            this.statusBarPanelTimeElapse.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.statusBarPanelTimeElapse.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanelTimeElapse.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            this.statusBarPanelTimeElapse.ToolTipText = "Elapsing Time From The Beggining";
            this.statusBarPanelTimeElapse.Width = 930;
            // 
            // toolBar
            // 
            this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                       this.toolBarButtonNew,
                                                                                       this.toolBarButtonOpen,
                                                                                       this.toolBarButtonClose,
                                                                                       this.toolBarButtonSave,
                                                                                       this.toolBarButtonSaveAs,
                                                                                       this.toolBarButtonSeparator1,
                                                                                       this.toolBarButtonPrint,
                                                                                       this.toolBarButtonPrintPreview,
                                                                                       this.toolBarButtonPrintSetup,
                                                                                       this.toolBarButtonSeparator2,
                                                                                       this.toolBarButtonExit,
                                                                                       this.toolBarButtonSeparator3,
                                                                                       this.toolBarButtonToolBar,
                                                                                       this.toolBarButtonStatusBar,
                                                                                       this.toolBarButtonSeparator4,
                                                                                       this.toolBarButtonTickerSymbol,
                                                                                       this.toolBarButtonRefreshTimeInterval,
                                                                                       this.toolBarButtonContentProviders,
                                                                                       this.toolBarButtonEmail,
                                                                                       this.toolBarButtonColor,
                                                                                       this.toolBarButtonFont,
                                                                                       this.toolBarButtonSeparator5,
                                                                                       this.toolBarButtonCascade,
                                                                                       this.toolBarButtonTileVertical,
                                                                                       this.toolBarButtonTileHorizontal,
                                                                                       this.toolBarButtonArrangeIcons,
                                                                                       this.toolBarButtonSeparator6,
                                                                                       this.toolBarButtonHelpTopics,
                                                                                       this.toolBarButtonAbout});
            this.toolBar.ButtonSize = new System.Drawing.Size(32, 32);
            this.toolBar.DropDownArrows = true;
            this.toolBar.ImageList = this.imageListToolBar;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(1016, 44);
            this.toolBar.TabIndex = 0;
            this.toolBar.TabStop = true;
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBarOnMainClassButton_Click);
            this.toolBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolBar_KeyPress);
            // 
            // toolBarButtonNew
            // 
            this.toolBarButtonNew.ImageIndex = 0;
            this.toolBarButtonNew.ToolTipText = "Create New Query";
            // 
            // toolBarButtonOpen
            // 
            this.toolBarButtonOpen.ImageIndex = 1;
            this.toolBarButtonOpen.ToolTipText = "Open Existing Query";
            // 
            // toolBarButtonClose
            // 
            this.toolBarButtonClose.ImageIndex = 2;
            this.toolBarButtonClose.ToolTipText = "Close Existing Query";
            // 
            // toolBarButtonSave
            // 
            this.toolBarButtonSave.ImageIndex = 3;
            this.toolBarButtonSave.ToolTipText = "Save Existing Query";
            // 
            // toolBarButtonSaveAs
            // 
            this.toolBarButtonSaveAs.ImageIndex = 4;
            this.toolBarButtonSaveAs.ToolTipText = "Save As Existing Query";
            // 
            // toolBarButtonSeparator1
            // 
            this.toolBarButtonSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonPrint
            // 
            this.toolBarButtonPrint.ImageIndex = 5;
            this.toolBarButtonPrint.ToolTipText = "Pirnt Existing Query";
            // 
            // toolBarButtonPrintPreview
            // 
            this.toolBarButtonPrintPreview.ImageIndex = 6;
            this.toolBarButtonPrintPreview.ToolTipText = "Print Preview Existing Query";
            // 
            // toolBarButtonPrintSetup
            // 
            this.toolBarButtonPrintSetup.ImageIndex = 7;
            this.toolBarButtonPrintSetup.ToolTipText = "Pirnt Setup All Queries";
            // 
            // toolBarButtonSeparator2
            // 
            this.toolBarButtonSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonExit
            // 
            this.toolBarButtonExit.ImageIndex = 8;
            this.toolBarButtonExit.ToolTipText = "Exit From Application";
            // 
            // toolBarButtonSeparator3
            // 
            this.toolBarButtonSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonToolBar
            // 
            this.toolBarButtonToolBar.ImageIndex = 9;
            this.toolBarButtonToolBar.ToolTipText = "Show/Hide ToolBar";
            // 
            // toolBarButtonStatusBar
            // 
            this.toolBarButtonStatusBar.ImageIndex = 10;
            this.toolBarButtonStatusBar.ToolTipText = "Show/Hide StatusBar";
            // 
            // toolBarButtonSeparator4
            // 
            this.toolBarButtonSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonTickerSymbol
            // 
            this.toolBarButtonTickerSymbol.ImageIndex = 11;
            this.toolBarButtonTickerSymbol.ToolTipText = "Change Ticker Symbol Of Existing Query";
            // 
            // toolBarButtonRefreshTimeInterval
            // 
            this.toolBarButtonRefreshTimeInterval.ImageIndex = 12;
            this.toolBarButtonRefreshTimeInterval.ToolTipText = "Change Refresh Time Interval Of Existing Query";
            // 
            // toolBarButtonContentProviders
            // 
            this.toolBarButtonContentProviders.ImageIndex = 13;
            this.toolBarButtonContentProviders.ToolTipText = "Change Content Provider Of Existing Query";
            // 
            // toolBarButtonEmail
            // 
            this.toolBarButtonEmail.ImageIndex = 14;
            this.toolBarButtonEmail.ToolTipText = "Change Email Alerts Of Existing Query";
            // 
            // toolBarButtonColor
            // 
            this.toolBarButtonColor.ImageIndex = 15;
            this.toolBarButtonColor.ToolTipText = "Change Color Of Existing Query";
            // 
            // toolBarButtonFont
            // 
            this.toolBarButtonFont.ImageIndex = 16;
            this.toolBarButtonFont.ToolTipText = "Change Font Of Existing Query";
            // 
            // toolBarButtonSeparator5
            // 
            this.toolBarButtonSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonCascade
            // 
            this.toolBarButtonCascade.ImageIndex = 17;
            this.toolBarButtonCascade.ToolTipText = "Cascade Arrange All Windows";
            // 
            // toolBarButtonTileVertical
            // 
            this.toolBarButtonTileVertical.ImageIndex = 18;
            this.toolBarButtonTileVertical.ToolTipText = "Vertical Arrange All Windows";
            // 
            // toolBarButtonTileHorizontal
            // 
            this.toolBarButtonTileHorizontal.ImageIndex = 19;
            this.toolBarButtonTileHorizontal.ToolTipText = "Horizontal Arrange All Windows";
            // 
            // toolBarButtonArrangeIcons
            // 
            this.toolBarButtonArrangeIcons.ImageIndex = 20;
            this.toolBarButtonArrangeIcons.ToolTipText = "Arrange Icons Of All Windows";
            // 
            // toolBarButtonSeparator6
            // 
            this.toolBarButtonSeparator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButtonHelpTopics
            // 
            this.toolBarButtonHelpTopics.ImageIndex = 21;
            this.toolBarButtonHelpTopics.ToolTipText = "Explain Work With Program";
            // 
            // toolBarButtonAbout
            // 
            this.toolBarButtonAbout.ImageIndex = 22;
            this.toolBarButtonAbout.ToolTipText = "Info About This Program";
            // 
            // imageListToolBar
            // 
            this.imageListToolBar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListToolBar.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resourceManager.GetObject("imageListToolBar.ImageStream")));
            this.imageListToolBar.TransparentColor = System.Drawing.Color.Empty;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "..\\..\\Help\\scribble.chm";
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // imageListMenu
            // 
            this.imageListMenu.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resourceManager.GetObject("imageListMenu.ImageStream")));
            this.imageListMenu.TransparentColor = System.Drawing.Color.Empty;
            // 
            // imageListOthers
            // 
            this.imageListOthers.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListOthers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resourceManager.GetObject("imageListOthers.ImageStream")));
            this.imageListOthers.TransparentColor = System.Drawing.Color.Empty;
            // 
            // contextMenuClassMain
            // 
            this.contextMenuClassMain.Popup += new System.EventHandler(this.contextMenuClassMain_Popup);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resourceManager.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Click to Show Main Window";
            this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
            // 
            // ClassMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 553);
            this.ContextMenu = this.contextMenuClassMain;
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resourceManager.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Menu = this.mainMenu;
            this.Name = "ClassMain";
            this.helpProvider.SetShowHelp(this, true);
            this.Text = "3D Real-Time Stock Exchange Quote Stream Ticker v1.0- by Jane Doe," +
                " jane.doe@mail.example";
            this.MdiChildActivate += new System.EventHandler(this.MdiChildActivate_Event);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFullData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelSofiaTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLondonTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNewYorkTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelGMTTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeToStartOrTimeToEndOfLondonExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelTimeElapse)).EndInit();
            this.ResumeLayout(false);

        }

        //The main entry point of the application.
        [STAThread]
        private static void Main()
        {
            // Runs the message loop on this STA thread until Application.Exit, which
            // Menu_File_Exit_Click calls after fading the window.
            Application.Run(new ClassMain());
        }//End Of Main

        /// <summary>
        /// Character 27 is Esc. Selecting the status bar moves keyboard focus off a toolbar button,
        /// so that button no longer shows it.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            //Hide focus on tool bar button Esc clicked
            if ((int)e.KeyChar == 27)
            {
                statusBar.Select();
            }//if Esc is pressed

            base.OnKeyPress(e);
        }//End Of OnKeyPress

        /// <summary>
        /// Key presses that go to the focused toolbar itself raise this event rather than the
        /// form's OnKeyPress, so the Esc check is repeated here.
        /// </summary>
        private void toolBar_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Hide focus on tool bar button Esc clicked
            if ((int)e.KeyChar == 27)
            {
                statusBar.Select();
            }//if Esc is pressed
        }//End Of toolBar_KeyPress

        /// <summary>
        /// Runs whenever the active child changes, including when the last child closes and
        /// ActiveMdiChild becomes null. It mirrors the child's title into the frame, then lets
        /// IsEmptyParent decide which commands are available.
        /// </summary>
        private void MdiChildActivate_Event(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
                statusBar.Text = "";
                // With no child left, the frame title goes back to the fixed application caption.
                this.Text = "3D Real-Time Stock Exchange Quote Stream Ticker v1.0 - by Jane Doe, jane.doe@mail.example";
            }//if there are not active mdi childs
            else
            {
                // Panel 0 normally shows the date. The child title written here stays visible only
                // until the next timer tick replaces it, about a second later at most.
                statusBar.Panels[0].Text = this.ActiveMdiChild.Text;
                this.Text = this.ActiveMdiChild.Text;
            }//else

            IsEmptyParent();
        }//End MdiChildActivate_Event

        //Disable or enable properties in ClassMain, based on whether there is an active ClassView window
        public void IsEmptyParent()
        {
            // Public, so code outside this class can ask for the commands to be re-evaluated. The
            // ClassView cast serves as a type test: an active child of another type, such as a
            // ClassOptions form, throws InvalidCastException and ends in DisableItems.
            if (this.ActiveMdiChild == null)
            {
                DisableItems();
            }//if there are not active mdi childs
            else
            {
                try
                {
                    ClassView classView = (ClassView)this.ActiveMdiChild;
                    EnableItems();
                }//try
                catch
                {
                    DisableItems();
                }//catch
            }//else
        }//End Of IsEmptyParent

        /// <summary>
        /// Hides and disables the commands that need an open ClassView. New, Open, Print Setup,
        /// Exit, the View toggles, Recent Files and Help stay available. Menu items are both hidden
        /// and disabled, while toolbar buttons are only disabled, so the toolbar keeps its layout.
        /// </summary>
        public void DisableItems()
        {
            //Make invisible and unable of clicking all items from menu bar and all buttons from tool bar
            menuItemClose.Visible = false;
            menuItemClose.Enabled = false;
            menuItemSave.Visible = false;
            menuItemSave.Enabled = false;
            menuItemSaveAs.Visible = false;
            menuItemSaveAs.Enabled = false;
            menuItemPrint.Visible = false;
            menuItemPrint.Enabled = false;
            menuItemPrintPreview.Visible = false;
            menuItemPrintPreview.Enabled = false;
            menuItemProperties.Visible = false;
            menuItemProperties.Enabled = false;
            menuItemTickerSymbol.Visible = false;
            menuItemTickerSymbol.Enabled = false;
            menuItemRefreshTimeInterval.Visible = false;
            menuItemRefreshTimeInterval.Enabled = false;
            menuItemContentProviders.Visible = false;
            menuItemContentProviders.Enabled = false;
            menuItemEmail.Visible = false;
            menuItemEmail.Enabled = false;
            menuItemColor.Visible = false;
            menuItemColor.Enabled = false;
            menuItemFont.Visible = false;
            menuItemFont.Enabled = false;
            menuItemWindows.Visible = false;
            menuItemWindows.Enabled = false;
            menuItemCascade.Visible = false;
            menuItemCascade.Enabled = false;
            menuItemTileVertical.Visible = false;
            menuItemTileVertical.Enabled = false;
            menuItemTileHorizontal.Visible = false;
            menuItemTileHorizontal.Enabled = false;
            menuItemArrangeIcons.Visible = false;
            menuItemArrangeIcons.Enabled = false;

            toolBarButtonClose.Enabled = false;
            toolBarButtonSave.Enabled = false;
            toolBarButtonSaveAs.Enabled = false;
            toolBarButtonPrint.Enabled = false;
            toolBarButtonPrintPreview.Enabled = false;
            toolBarButtonTickerSymbol.Enabled = false;
            toolBarButtonRefreshTimeInterval.Enabled = false;
            toolBarButtonContentProviders.Enabled = false;
            toolBarButtonEmail.Enabled = false;
            toolBarButtonColor.Enabled = false;
            toolBarButtonFont.Enabled = false;
            toolBarButtonCascade.Enabled = false;
            toolBarButtonTileVertical.Enabled = false;
            toolBarButtonTileHorizontal.Enabled = false;
            toolBarButtonArrangeIcons.Enabled = false;
        }//End Of DisableItems

        /// <summary>
        /// Exact mirror of DisableItems. The open paths also call it before the new ClassView
        /// exists, and showing the view then raises MdiChildActivate_Event, which checks again
        /// through IsEmptyParent.
        /// </summary>
        private void EnableItems()
        {
            //Make visible and able of clicking all items from menu bar and all buttons from tool bar
            menuItemClose.Visible = true;
            menuItemClose.Enabled = true;
            menuItemSave.Visible = true;
            menuItemSave.Enabled = true;
            menuItemSaveAs.Visible = true;
            menuItemSaveAs.Enabled = true;
            menuItemPrint.Visible = true;
            menuItemPrint.Enabled = true;
            menuItemPrintPreview.Visible = true;
            menuItemPrintPreview.Enabled = true;
            menuItemProperties.Visible = true;
            menuItemProperties.Enabled = true;
            menuItemTickerSymbol.Visible = true;
            menuItemTickerSymbol.Enabled = true;
            menuItemRefreshTimeInterval.Visible = true;
            menuItemRefreshTimeInterval.Enabled = true;
            menuItemContentProviders.Visible = true;
            menuItemContentProviders.Enabled = true;
            menuItemEmail.Visible = true;
            menuItemEmail.Enabled = true;
            menuItemColor.Visible = true;
            menuItemColor.Enabled = true;
            menuItemFont.Visible = true;
            menuItemFont.Enabled = true;
            menuItemWindows.Visible = true;
            menuItemWindows.Enabled = true;
            menuItemCascade.Visible = true;
            menuItemCascade.Enabled = true;
            menuItemTileVertical.Visible = true;
            menuItemTileVertical.Enabled = true;
            menuItemTileHorizontal.Visible = true;
            menuItemTileHorizontal.Enabled = true;
            menuItemArrangeIcons.Visible = true;
            menuItemArrangeIcons.Enabled = true;

            toolBarButtonClose.Enabled = true;
            toolBarButtonSave.Enabled = true;
            toolBarButtonSaveAs.Enabled = true;
            toolBarButtonPrint.Enabled = true;
            toolBarButtonPrintPreview.Enabled = true;
            toolBarButtonTickerSymbol.Enabled = true;
            toolBarButtonRefreshTimeInterval.Enabled = true;
            toolBarButtonContentProviders.Enabled = true;
            toolBarButtonEmail.Enabled = true;
            toolBarButtonColor.Enabled = true;
            toolBarButtonFont.Enabled = true;
            toolBarButtonCascade.Enabled = true;
            toolBarButtonTileVertical.Enabled = true;
            toolBarButtonTileHorizontal.Enabled = true;
            toolBarButtonArrangeIcons.Enabled = true;
        }//End Of EnableItems

        /// <summary>
        /// The timer is a Windows Forms timer that ticks on the UI thread every 1000 ms, so
        /// TimerEventProcessor can write to the status bar panels directly.
        /// </summary>
        private void CreateWindowsTimer()
        {
            //Create timer for events in statusBarPanels
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Start();
            timer.Tick += new System.EventHandler(this.TimerEventProcessor);
        }//End Of timer

        //Processing events created from timer
        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            //Current Date and Time in other places
            DateTime timeCurrentDateTimeOnEart = DateTime.UtcNow;
            // Recomputes every panel from the clock on each tick and keeps no state between ticks
            // apart from m_intSecond and startDateTime. The date uses local time and the current
            // culture's names: a two-digit day, the full day name, a two-digit month, the full
            // month name, the four-digit year and the word year, where the backslash makes y
            // literal.
            statusBarPanelFullData.Text = DateTime.Now.ToString(@"dd.dddd- MM.MMMM- yyyy \year");
            DateTime timeInSofia = DateTime.UtcNow;
            DateTime timeInLondon = DateTime.UtcNow;
            DateTime timeInNewYork = DateTime.UtcNow;
            // H gives hours without a leading zero, so the UTC panel reads 7:05:09 rather than
            // 07:05:09.
            statusBarPanelGMTTimeZone.Text = timeCurrentDateTimeOnEart.ToString(@"UTC= H:mm:ss");//Actual format: "UTC= H:mm:ss"
            // A single test of the local machine's daylight saving state switches all three city
            // offsets together. At 14:00 UTC this shows Sofia 16:00, London 14:00 and New York
            // 9:00 outside daylight time, and 17:00, 15:00 and 10:00 inside it.
            if (!TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now))
            {
                timeInSofia = timeInSofia.AddHours(2);//Sofia has Helsinki "EET" Time Zone - UTC+2
                timeInLondon = timeInLondon.AddHours(0);//London has Greenwich Mean Time "GMT" Time Zone - UTC
                timeInNewYork = timeInNewYork.AddHours(-5);//New York has Eastern Standard Time "EST" Time Zone - UTC-5 hours
                // The backslashes escape letters that DateTime formatting would otherwise read as
                // specifiers, such as f in Sofia and d in London. The zone suffix is appended
                // after formatting.
                statusBarPanelSofiaTimeZone.Text = timeInSofia.ToString(@"So\fia= H:mm:ss") + " EET";//Actual format: "So\fia= H:mm:ss"
                statusBarPanelSofiaTimeZone.ToolTipText = "The Time Now in Sofia in Eastern Europe Time Format, as UTC+2";
                statusBarPanelLondonTimeZone.Text = timeInLondon.ToString(@"Lon\don= H:mm:ss") + " UTC";//Actual format: "Lon\don= H:mm:ss"
                statusBarPanelLondonTimeZone.ToolTipText = "The Time Now in London in Greenwich Mean Time Format, as UTC";
                statusBarPanelNewYorkTimeZone.Text = timeInNewYork.ToString(@"New York= H:mm:ss") + " EST";//Actual format: "New York= H:mm:ss"
                statusBarPanelNewYorkTimeZone.ToolTipText = "The Time Now in New York in Eastern Standard Time Format, as UTC-5 hours";
            }//if it is not Daylight Saving Time
            else
            {
                timeInSofia = timeInSofia.AddHours(3);//Sofia has Helsinki "EEST" Time Zone - UTC+3
                timeInLondon = timeInLondon.AddHours(1);//London has "BST" Time Zone - UTC+1 hour
                timeInNewYork = timeInNewYork.AddHours(-4);//New York has Eastern Daylight Saving Time "EDT" Time Zone - UTC-4 hours
                statusBarPanelSofiaTimeZone.Text = timeInSofia.ToString(@"So\fia= H:mm:ss") + " EEST";//Actual format: "So\fia= H:mm:ss"
                statusBarPanelSofiaTimeZone.ToolTipText = "The Time Now in Sofia in Eastern Europe Summer Time Format, as UTC+3";
                statusBarPanelLondonTimeZone.Text = timeInLondon.ToString(@"Lon\don= H:mm:ss") + " BST";//Actual format: "Lon\don= H:mm:ss"
                statusBarPanelLondonTimeZone.ToolTipText = "The Time Now in London in British Summer Time Format, as UTC+1 hour";
                statusBarPanelNewYorkTimeZone.Text = timeInNewYork.ToString(@"New York= H:mm:ss") + " EDT";//Actual format: "New York= H:mm:ss"
                statusBarPanelNewYorkTimeZone.ToolTipText = "The Time Now in New York in Eastern Daylight Saving Time Format, as UTC-4 hours";
            }//else it is Daylight Saving Time

            // London and New York are each sorted into one of five cases: Saturday, Sunday, open
            // on a weekday from 09:30 to 16:29, after the close from 16:30, and before the open.
            // Each case subtracts a target time from the city's time. The target lies ahead, so
            // the span is negative, and each component is multiplied by -1 for display without
            // zero padding.
            TimeSpan timeOpeningOrClosingTime;
            DateTime opShEndTimeInLondon;
            string sOpShEndTimeInLondon;
            DateTime clShEndTimeInLondon;
            string sClShEndTimeInLondon;
            DateTime opShEndTimeInNewYork;
            string sOpShEndTimeInNewYork;
            DateTime clShEndTimeInNewYork;
            string sClShEndTimeInNewYork;

            if (timeInLondon.DayOfWeek == DayOfWeek.Saturday)//It is for 1) Opening Saturday (2Jul.2011Sat - 14:00 is going to be 4Jul.2011Mon)
            {
                // Saturday counts to 09:30 two days ahead. At Saturday 14:00:00 with m_intSecond 0
                // the span is minus 1 day 19:30:00, shown as LSE= 1:19:30:0.
                opShEndTimeInLondon = timeInLondon;
                opShEndTimeInLondon = opShEndTimeInLondon.AddDays(2);//Monday open
                timeOpeningOrClosingTime = timeInLondon - new DateTime(opShEndTimeInLondon.Year, opShEndTimeInLondon.Month, opShEndTimeInLondon.Day, 9, 30, m_intSecond);
                sOpShEndTimeInLondon = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sOpShEndTimeInLondon;
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Start After " + sOpShEndTimeInLondon;
            }
            else if (timeInLondon.DayOfWeek == DayOfWeek.Sunday)//It is for 2) Opening Sunday (3Jul.2011Sun - 14:00 is going to be 4Jul.2011Mon)
            {
                // Sunday counts to 09:30 on the next day. At Sunday 22:15:00 that is 11:15:00
                // ahead, shown as LSE= 0:11:15:0 with the days field left at 0.
                clShEndTimeInLondon = timeInLondon;
                clShEndTimeInLondon = clShEndTimeInLondon.AddDays(1);//Monday open
                timeOpeningOrClosingTime = timeInLondon - new DateTime(clShEndTimeInLondon.Year, clShEndTimeInLondon.Month, clShEndTimeInLondon.Day, 9, 30, m_intSecond);
                sClShEndTimeInLondon = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sClShEndTimeInLondon;
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Start After " + sClShEndTimeInLondon;
            }
            else if ((timeInLondon.Hour == 9 && timeInLondon.Minute > 29) || (timeInLondon.Hour > 9 && timeInLondon.Hour < 16) || (timeInLondon.Hour == 16 && timeInLondon.Minute < 30))//It is for 3) Closing for Mon-Fri
            {
                // While the exchange is open the target is today's 16:30, which is always later
                // the same day, so no days field is needed. At 15:00:20 with m_intSecond 0 the
                // span is minus 1:29:40, shown as 1:29:40.
                timeOpeningOrClosingTime = timeInLondon - new DateTime(timeInLondon.Year, timeInLondon.Month, timeInLondon.Day, 16, 30, m_intSecond);
                sClShEndTimeInLondon = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sClShEndTimeInLondon;
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Close After " + sClShEndTimeInLondon;
            }
            else if ((timeInLondon.Hour == 16 && timeInLondon.Minute > 29) || (timeInLondon.Hour > 16 && timeInLondon.Hour < 24))//It is for 4) Opening for Mon-Fri after the close
            {
                // After the close, the next open is Monday when the day is Friday, and the next
                // morning on other weekdays.
                if (timeInLondon.DayOfWeek == DayOfWeek.Friday)//On Friday the next opening is on Monday
                {
                    opShEndTimeInLondon = timeInLondon;
                    // From Friday 20:00:00 to Monday 09:30:00 is 2 days 13:30, which is shown with
                    // a days field as 2:13:30:0.
                    opShEndTimeInLondon = opShEndTimeInLondon.AddDays(3);//If is FRIDAY, then is going to be Monday open
                    timeOpeningOrClosingTime = timeInLondon - new DateTime(opShEndTimeInLondon.Year, opShEndTimeInLondon.Month, opShEndTimeInLondon.Day, 9, 30, m_intSecond);
                    sOpShEndTimeInLondon = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                    statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sOpShEndTimeInLondon;
                    statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Start After " + sOpShEndTimeInLondon;
                }
                else//i.e. Mon, Tue, Wed and Thu
                {
                    clShEndTimeInLondon = timeInLondon;
                    // The next-day span is at most 17 hours (16:30 to 09:30), so the days field is
                    // dropped. Tuesday 20:00:00 shows 13:30:0.
                    clShEndTimeInLondon = timeInLondon.AddDays(1);//Next day open
                    timeOpeningOrClosingTime = timeInLondon - new DateTime(clShEndTimeInLondon.Year, clShEndTimeInLondon.Month, clShEndTimeInLondon.Day, 9, 30, m_intSecond);
                    sClShEndTimeInLondon = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                    statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sClShEndTimeInLondon;
                    statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Start After " + sClShEndTimeInLondon;
                }
            }
            else//It is for 5) Opening for Mon-Fri before the start of the same day
            {
                // Before the open on a weekday the target is today's 09:30, so 07:15:00 shows
                // 2:15:0.
                timeOpeningOrClosingTime = timeInLondon - new DateTime(timeInLondon.Year, timeInLondon.Month, timeInLondon.Day, 9, 30, m_intSecond);
                sOpShEndTimeInLondon = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.Text = "LSE= " + sOpShEndTimeInLondon;
                statusBarPanelTimeToStartOrTimeToEndOfLondonExchange.ToolTipText = "London Stock Exchange Will Start After " + sOpShEndTimeInLondon;
            }

            // New York repeats the same five cases with timeInNewYork, the prefix NYSE= and the
            // same 09:30 and 16:30 targets in that city's own clock. Changing the times in one
            // block needs the matching change in the other.
            if (timeInNewYork.DayOfWeek == DayOfWeek.Saturday)//It is for 1) Opening Saturday
            {
                opShEndTimeInNewYork = timeInNewYork;
                opShEndTimeInNewYork = opShEndTimeInNewYork.AddDays(2);//Monday open
                timeOpeningOrClosingTime = timeInNewYork - new DateTime(opShEndTimeInNewYork.Year, opShEndTimeInNewYork.Month, opShEndTimeInNewYork.Day, 9, 30, m_intSecond);
                sOpShEndTimeInNewYork = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sOpShEndTimeInNewYork;
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Start After " + sOpShEndTimeInNewYork;
            }
            else if (timeInNewYork.DayOfWeek == DayOfWeek.Sunday)//It is for 2) Opening Sunday
            {
                clShEndTimeInNewYork = timeInNewYork;
                clShEndTimeInNewYork = clShEndTimeInNewYork.AddDays(1);//Monday open
                timeOpeningOrClosingTime = timeInNewYork - new DateTime(clShEndTimeInNewYork.Year, clShEndTimeInNewYork.Month, clShEndTimeInNewYork.Day, 9, 30, m_intSecond);
                sClShEndTimeInNewYork = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sClShEndTimeInNewYork;
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Start After " + sClShEndTimeInNewYork;
            }
            else if ((timeInNewYork.Hour == 9 && timeInNewYork.Minute > 29) || (timeInNewYork.Hour > 9 && timeInNewYork.Hour < 16) || (timeInNewYork.Hour == 16 && timeInNewYork.Minute < 30))//It is for 3) Closing for Mon-Fri
            {
                timeOpeningOrClosingTime = timeInNewYork - new DateTime(timeInNewYork.Year, timeInNewYork.Month, timeInNewYork.Day, 16, 30, m_intSecond);
                sClShEndTimeInNewYork = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sClShEndTimeInNewYork;
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Close After " + sClShEndTimeInNewYork;
            }
            else if ((timeInNewYork.Hour == 16 && timeInNewYork.Minute > 29) || (timeInNewYork.Hour > 16 && timeInNewYork.Hour < 24))//It is for 4) Opening for Mon-Fri after the close
            {
                if (timeInNewYork.DayOfWeek == DayOfWeek.Friday)//On Friday the next opening is on Monday
                {
                    opShEndTimeInNewYork = timeInNewYork;
                    opShEndTimeInNewYork = opShEndTimeInNewYork.AddDays(3);//If is FRIDAY, then is going to be Monday open
                    timeOpeningOrClosingTime = timeInNewYork - new DateTime(opShEndTimeInNewYork.Year, opShEndTimeInNewYork.Month, opShEndTimeInNewYork.Day, 9, 30, m_intSecond);
                    sOpShEndTimeInNewYork = timeOpeningOrClosingTime.Days * (-1) + ":" + timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Days: Hours: Minutes: Seconds"
                    statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sOpShEndTimeInNewYork;
                    statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Start After " + sOpShEndTimeInNewYork;
                }
                else//i.e. Mon, Tue, Wed and Thu
                {
                    clShEndTimeInNewYork = timeInNewYork;
                    clShEndTimeInNewYork = timeInNewYork.AddDays(1);//Next day open
                    timeOpeningOrClosingTime = timeInNewYork - new DateTime(clShEndTimeInNewYork.Year, clShEndTimeInNewYork.Month, clShEndTimeInNewYork.Day, 9, 30, m_intSecond);
                    sClShEndTimeInNewYork = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                    statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sClShEndTimeInNewYork;
                    statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Start After " + sClShEndTimeInNewYork;
                }
            }
            else//It is for 5) Opening for Mon-Fri before the start of the same day
            {
                timeOpeningOrClosingTime = timeInNewYork - new DateTime(timeInNewYork.Year, timeInNewYork.Month, timeInNewYork.Day, 9, 30, m_intSecond);
                sOpShEndTimeInNewYork = timeOpeningOrClosingTime.Hours * (-1) + ":" + timeOpeningOrClosingTime.Minutes * (-1) + ":" + timeOpeningOrClosingTime.Seconds * (-1);//Actual format: "Hours: Minutes: Seconds"
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.Text = "NYSE= " + sOpShEndTimeInNewYork;
                statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange.ToolTipText = "New York Stock Exchange Will Start After " + sOpShEndTimeInNewYork;
            }

            // The elapsed counter is rebuilt last. It comes from UTC and is independent of the
            // city offsets above.
            MakeCounterForClassMain();
            statusBarPanelTimeElapse.Text = "Elapsed Time= " + m_strCounter;
        }//End Of TimerEventProcessor

        private void MakeCounterForClassMain()
        {
            // TimeSpan.ToString gives at least eight characters (hh:mm:ss), so Length - 8 is a
            // valid start for IndexOf. When a fraction is present, its dot sits exactly eight
            // characters from the end.
            string strCounter = (DateTime.UtcNow - startDateTime).ToString();

            // TimeSpan text carries a seven-digit fraction, except on an exact second. Removing
            // the dot plus seven digits leaves whole seconds, for example "00:01:05.1234567"
            // becomes "00:01:05". Spans of a day or more keep their "d." prefix.
            int fractionIndex = strCounter.IndexOf('.', strCounter.Length - 8);
            m_strCounter = fractionIndex < 0 ? strCounter : strCounter.Remove(fractionIndex, 8);
        }//End Of MakeCounterForClassMain

        //Invoking if Mouse Click in ToolBar Buttons
        private void ToolBarOnMainClassButton_Click(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            //Pressed button - invoke method with same name
            if (e.Button == toolBarButtonNew)
                this.Menu_File_New_Click(sender, e);//New
            // The clicked button is compared by reference against each button field in turn. The
            // buttons are distinct objects, so at most one handler runs, and separators match
            // none. The toolbar's sender and ToolBarButtonClickEventArgs are passed on as a plain
            // sender and EventArgs.
            if (e.Button == toolBarButtonOpen)
                this.Menu_File_Open_Click(sender, e);//Open
            if (e.Button == toolBarButtonClose)
                this.Menu_File_Close_Click(sender, e);//Close
            if (e.Button == toolBarButtonSave)
                this.Menu_File_Save_Click(sender, e);//Save
            if (e.Button == toolBarButtonSaveAs)
                this.Menu_File_SaveAs_Click(sender, e);//Save As
            if (e.Button == toolBarButtonPrint)
                this.Menu_File_Print_Click(sender, e);//Print
            if (e.Button == toolBarButtonPrintPreview)
                this.Menu_File_PrintPreview_Click(sender, e);//Print Preview
            if (e.Button == toolBarButtonPrintSetup)
                this.Menu_File_PrintSetup_Click(sender, e);//Print Setup
            if (e.Button == toolBarButtonExit)
                this.Menu_File_Exit_Click(sender, e);//Exit
            if (e.Button == toolBarButtonToolBar)
                this.Menu_View_ToolBar_Click(sender, e);//Tool Bar
            if (e.Button == toolBarButtonStatusBar)
                this.Menu_View_StatusBar_Click(sender, e);//Status Bar
            if (e.Button == toolBarButtonTickerSymbol)
                this.Menu_Properties_TickerSymbol_Click(sender, e);//TickerSymbol
            if (e.Button == toolBarButtonRefreshTimeInterval)
                this.Menu_Properties_RefreshTimeInterval_Click(sender, e);//RefreshTimeInterval
            if (e.Button == toolBarButtonContentProviders)
                this.Menu_Properties_ContentProviders_Click(sender, e);//ContentProviders
            if (e.Button == toolBarButtonEmail)
                this.Menu_Properties_Email_Click(sender, e);//Email
            if (e.Button == toolBarButtonColor)
                this.Menu_Properties_Color_Click(sender, e);//Color
            if (e.Button == toolBarButtonFont)
                this.Menu_Properties_Font_Click(sender, e);//Font
            if (e.Button == toolBarButtonCascade)
                this.Menu_Windows_Cascade_Click(sender, e);//Cascade
            if (e.Button == toolBarButtonTileVertical)
                this.Menu_Windows_TileVertical_Click(sender, e);//Tile Vertical
            if (e.Button == toolBarButtonTileHorizontal)
                this.Menu_Windows_TileHorizontal_Click(sender, e);//Tile Horizontal
            if (e.Button == toolBarButtonArrangeIcons)
                this.Menu_Windows_ArrangeIcons_Click(sender, e);//Arrange Icons
            if (e.Button == toolBarButtonHelpTopics)
                this.Menu_Help_HelpTopics_Click(sender, e);//Help Topics
            if (e.Button == toolBarButtonAbout)
                this.Menu_Help_About_Click(sender, e);//About
        }//End Of ToolBarOnMainClassButton_Click

        //Event processor for new documents
        private void Menu_File_New_Click(object sender, System.EventArgs e)
        {
            // No ClassView is created here; the MDI child shown is a ClassOptions form holding the
            // new document. While it is active, IsEmptyParent's cast fails and the document
            // commands stay disabled.
            ClassDoc classDoc = new ClassDoc();
            ClassOptions classOptions = new ClassOptions(this, classDoc);
            classOptions.MdiParent = this;
            classOptions.Show();
        }//End Of Menu_File_New_Click

        //Event processor for existing documents
        private void Menu_File_Open_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Live Stock Quotes Files (*.lsq)|*.lsq|All Files (*.*)|*.*";
            file.FileName = "";
            file.DefaultExt = ".lsq";
            file.Title = "Load Live Stock Quotes File";
            file.CheckFileExists = true;
            file.CheckPathExists = true;

            DialogResult result = file.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The test accepts only the two spellings checked, so a name ending in .Lsq is
                // rejected even though the dialog accepted it.
                if (!file.FileName.EndsWith(".lsq") && !file.FileName.EndsWith(".LSQ"))
                {
                    MessageBox.Show("Unexpected file format", "Live Stock Quotes", MessageBoxButtons.OK);
                }
                else if (BeforeOpenAnyFile(Path.GetFullPath(file.FileName)))
                {
                    // Reached only when no child already carries this file's bare name. The items
                    // are enabled before the view exists, and MdiChildActivate_Event re-checks
                    // them once the view is shown.
                    EnableItems();
                    ClassDoc classDoc = new ClassDoc();
                    // Loads the chosen file into a fresh document before any form is built on it.
                    classDoc.OpenDocument(file.FileName);
                    ClassOptions classOptions = new ClassOptions(this, classDoc);
                    classOptions.Close();
                    // The view is built from the loaded document and its record count, then made a
                    // child of this frame. Showing it raises MdiChildActivate.
                    ClassView classView = new ClassView(this, classDoc, classDoc.m_hashTableAllRecordsOnGraphBars.Count);
                    classView.MdiParent = this;
                    classView.Show();
                    // The full path is the form the recent list stores and compares.
                    menuItemMRU_Make(Path.GetFullPath(file.FileName));
                }
            }
            // The dialog is disposed whether or not a file was chosen.
            file.Dispose();
        }//End Of Menu_File_Open_Click

        //Concentrate for not open any file again when clicked again to open it before close this file. In result thereis not any repeat of any opened files.
        private bool BeforeOpenAnyFile(string FileName)
        {
            // Reduces the path to its bare name, so C:\q\TS-MSFT.lsq becomes TS-MSFT. A path
            // without a backslash stays whole, because LastIndexOf returns -1 and Remove(0, 0)
            // changes nothing. The method returns false when any child's title equals that name
            // ignoring case, so files with the same name in different folders count as already
            // open.
            int startIndex = FileName.LastIndexOf('\\');
            FileName = FileName.Remove(0, startIndex + 1);
            FileName = Path.GetFileNameWithoutExtension(FileName);
            Form[] childArray = this.MdiChildren;
            foreach (Form child in childArray)
            {
                if (string.Compare(child.Text, FileName, true) == 0)//Comparting with the same type between upper and lower letters.
                {
                    return false;
                }
            }
            return true;
        }//End Of BeforeOpenAnyFile

        //Event processor for closing current document
        private void Menu_File_Close_Click(object sender, System.EventArgs e)
        {
            // The cast or the Close call throws when no child is active or the active child is not
            // a ClassView. The empty catch turns that into doing nothing.
            try
            {
                ClassView classView = (ClassView)this.ActiveMdiChild;
                classView.Close();
            }//try
            catch
            {
            }//catch
        }//End Of Menu_File_Close_Click

        //Event processor for saving current document
        private void Menu_File_Save_Click(object sender, System.EventArgs e)
        {
            // Casts the active child directly. The Save item and button are enabled only while a
            // ClassView is active.
            ClassView classView = (ClassView)this.ActiveMdiChild;
            SaveFileDialog file = new SaveFileDialog();
            file.Filter = "Live Stock Quotes Files (*.lsq)|*.lsq|Bitmap Image Format (*.bmp)|*.bmp|Enhanced Windows Metafile Image Format (*.emf)|*.emf|Exchangeable Image Format (*.exif)|*.exif|Graphics Interchange Image Format (*.gif)|*.gif|Windows Icon Image Format (*.ico)|*.ico|Joint Photographic Experts Group Image Format (*.jpg)|*.jpg|W3C Portable Network Graphics Image Format (*.png)|*.png|Tag Image Format (*.tiff)|*.tiff|Windows Metafile Image Format (*.wmf)|*.wmf|All Files (*.*)|*.*";
            file.DefaultExt = ".lsq";

            // The file name encodes the document's settings: ticker MSFT, interval 5, provider 1
            // and no email give TS-MSFT_RTI-5_CP-1_Email-No.lsq. With email enabled, the sender
            // address takes the place of No.
            if (classView.classDoc.m_boolEnableOrNotEmailNotification == true)
            {
                file.FileName = "TS-" + classView.classDoc.m_strTickerSymbol + "_RTI-" + classView.classDoc.m_byteRefreshTimeInterval.ToString() + "_CP-" + classView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-" + classView.classDoc.m_strSenderEmail + ".lsq";
            }//if the email is set
            else
            {
                file.FileName = "TS-" + classView.classDoc.m_strTickerSymbol + "_RTI-" + classView.classDoc.m_byteRefreshTimeInterval.ToString() + "_CP-" + classView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-No.lsq";
            }//else

            // No dialog is shown. The relative name is resolved against the current directory, and
            // Path.GetFullPath below records that same location in the recent list.
            // SaveDocument clears m_boolDirty only once the whole document is written, so a failed
            // save leaves the document marked dirty.
            classView.classDoc.SaveDocument(file.FileName);
            menuItemMRU_Make(Path.GetFullPath(file.FileName));
            file.Dispose();
        }//End Of Menu_File_Save_Click

        //Event processor for saving current document as...
        private void Menu_File_SaveAs_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            SaveFileDialog file = new SaveFileDialog();
            file.Filter = "Live Stock Quotes Files (*.lsq)|*.lsq|Bitmap Image Format (*.bmp)|*.bmp|Enhanced Windows Metafile Image Format (*.emf)|*.emf|Exchangeable Image Format (*.exif)|*.exif|Graphics Interchange Image Format (*.gif)|*.gif|Windows Icon Image Format (*.ico)|*.ico|Joint Photographic Experts Group Image Format (*.jpg)|*.jpg|W3C Portable Network Graphics Image Format (*.png)|*.png|Tag Image Format (*.tiff)|*.tiff|Windows Metafile Image Format (*.wmf)|*.wmf|All Files (*.*)|*.*";
            file.DefaultExt = ".lsq";
            file.Title = "Save>>>" + classView.Text + "<<<As:";

            if (classView.classDoc.m_boolEnableOrNotEmailNotification == true)
            {
                // Same name pattern as Menu_File_Save_Click, but without an extension.
                file.FileName = "TS-" + classView.classDoc.m_strTickerSymbol + "_RTI-" + classView.classDoc.m_byteRefreshTimeInterval.ToString() + "_CP-" + classView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-" + classView.classDoc.m_strSenderEmail;
            }//if the email is set
            else
            {
                file.FileName = "TS-" + classView.classDoc.m_strTickerSymbol + "_RTI-" + classView.classDoc.m_byteRefreshTimeInterval.ToString() + "_CP-" + classView.classDoc.m_byteQuoteYahooOrFinanceYahooOrWebServicesContentProvider.ToString() + "_Email-No";
            }//else

            DialogResult result = file.ShowDialog();
            if (result == DialogResult.OK)
            {
                // FilterIndex counts from 1 in filter order. Index 1 saves the document itself and
                // adds it to the recent list, and 2 to 10 export an image of the view. Index 11,
                // All Files, matches no case, so nothing is written.
                switch (file.FilterIndex)
                {
                    case 1: classView.classDoc.SaveDocument(file.FileName);
                        menuItemMRU_Make(Path.GetFullPath(file.FileName));
                        //Here Saves that which is wanted for this document
                        break;
                    case 2: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Bmp);
                        break;
                    case 3: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Emf);
                        break;
                    case 4: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Exif);
                        break;
                    case 5: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Gif);
                        break;
                    case 6: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Icon);
                        break;
                    case 7: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Jpeg);
                        break;
                    case 8: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Png);
                        break;
                    case 9: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Tiff);
                        break;
                    case 10: SaveIn9GraphicsFormat(file.FileName, ImageFormat.Wmf);
                        break;
                }//switch
            }//if OK file dialog window is pressed
            file.Dispose();
        }//End Of Menu_File_SaveAs_Click

        /// <summary>
        /// Renders the active view off screen into a bitmap the size of its DisplayRectangle and
        /// writes it in the requested format. It draws the background and bars through
        /// PrepareAllGraphicsBarForSave, then a centred title, strips of background colour, and
        /// imitations of the view's labels, status bar and scroll bars. Nothing is copied from the
        /// screen; each element is redrawn from the document and control properties.
        /// </summary>
        public void SaveIn9GraphicsFormat(string fileName, ImageFormat fileFormat)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            // This Graphics is used only to give the new bitmap the form's resolution.
            Graphics formGraphics = classView.CreateGraphics();
            if (classView.WindowState == FormWindowState.Minimized)//Make it normal state before save in graphics format
            {
                classView.WindowState = FormWindowState.Normal;
            }//if it is minimized
            classView.Height += 1;//Make the last button of scrollbar visible always

            // Update processes the paint made pending by the state and height changes before any
            // sizes are read.
            classView.Update();

            classView.AutoScrollPosition = new Point(0, 0);//Align scrollbars in the upper left corner
            int width = classView.DisplayRectangle.Width;
            int height = classView.DisplayRectangle.Height;
            saveAsImage = new Bitmap(width, height, formGraphics);

            Graphics gSaveAsImage = Graphics.FromImage(saveAsImage);
            gSaveAsImage.FillRectangle(new SolidBrush(classView.BackColor), classView.DisplayRectangle.X, classView.DisplayRectangle.Y, width, classView.DisplayRectangle.Height);

            PrepareAllGraphicsBarForSave(gSaveAsImage);

            Image aStringTexture = new Bitmap(imageListOthers.Images[0]);
            TextureBrush aStringTimeTextureBrush = new TextureBrush(aStringTexture);
            SolidBrush aStringGrayBrush = new SolidBrush(Color.FromArgb(70, Color.Black));

            string sTitle = classView.Text;
            // The title is centred on the bitmap. With width 800 and a measured title width of 300
            // it starts at x 250. The translucent black copy drawn first at 253, 3 acts as a drop
            // shadow under the textured copy at 250, 0.
            float itemWidthTitle = width / 2;
            SizeF sizesTitle = gSaveAsImage.MeasureString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel));
            float drawItemWidthTitle = itemWidthTitle - (sizesTitle.Width / 2.0f);//sizes.Width is the width i pixels of a string
            gSaveAsImage.DrawString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel), aStringGrayBrush, drawItemWidthTitle + 3f, 3f);
            gSaveAsImage.DrawString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel), aStringTimeTextureBrush, drawItemWidthTitle, 0);

            // After the bars are drawn, these two fills paint the areas below and to the right of
            // panelGraph with the view's back colour.
            gSaveAsImage.FillRectangle(new SolidBrush(classView.BackColor), classView.DisplayRectangle.X, classView.DisplayRectangle.Y + classView.panelGraph.Height - 5, classView.panelGraph.DisplayRectangle.Width + 20, 222);
            gSaveAsImage.FillRectangle(new SolidBrush(classView.BackColor), classView.panelGraph.Location.X + classView.panelGraph.DisplayRectangle.Width, classView.panelGraph.Location.Y, 21, classView.DisplayRectangle.Height);

            // Child controls are recognised by substrings of their Name, tested in this order. A
            // name containing label becomes text with an inset white border unless it also
            // contains Head. statusBar becomes its text plus a size grip, and hScrollBar and
            // vScrollBar become two arrow buttons with a WhiteSmoke track. A control matching none
            // of these is left out of the image, and a control named with label must be a Label
            // for the cast to succeed.
            foreach (Control ctrl in classView.Controls)
            {
                if (ctrl.Name.IndexOf("label", 0) != -1)
                {
                    Label lb = (Label)ctrl;
                    if (lb.Name.ToString().IndexOf("Head", 0) == -1)
                    {
                        ControlPaint.DrawBorder(gSaveAsImage, new Rectangle(lb.Left, lb.Top, lb.Width, lb.Height), Color.White, ButtonBorderStyle.Inset);
                    }
                    gSaveAsImage.DrawString(lb.Text, lb.Font, new SolidBrush(lb.ForeColor), lb.Bounds.Left, lb.Bounds.Top, new StringFormat());
                }//if a control is label
                else if (ctrl.Name.IndexOf("statusBar", 0) != -1)
                {
                    StatusBar sb = (StatusBar)ctrl;
                    gSaveAsImage.DrawString(sb.Text, sb.Font, new SolidBrush(sb.ForeColor), sb.Bounds.Left, sb.Bounds.Top, new StringFormat());
                    ControlPaint.DrawSizeGrip(gSaveAsImage, Color.White, new Rectangle(sb.Location.X + sb.Size.Width - 17, sb.Location.Y + sb.Size.Height - 16, 15, 15));
                }//if a control is statusBar
                else if (ctrl.Name.IndexOf("hScrollBar", 0) != -1)
                {
                    HScrollBar hScrollBar = (HScrollBar)ctrl;
                    ControlPaint.DrawScrollButton(gSaveAsImage, hScrollBar.Location.X, hScrollBar.Location.Y, SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight, ScrollButton.Left, ButtonState.Normal);
                    gSaveAsImage.FillRectangle(new SolidBrush(Color.WhiteSmoke), hScrollBar.Location.X + SystemInformation.HorizontalScrollBarArrowWidth, hScrollBar.Location.Y, hScrollBar.Width - SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight);
                    ControlPaint.DrawScrollButton(gSaveAsImage, hScrollBar.Location.X + hScrollBar.Width - SystemInformation.HorizontalScrollBarArrowWidth, hScrollBar.Location.Y, SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight, ScrollButton.Right, ButtonState.Normal);
                }//if a control is hScrollBar
                else if (ctrl.Name.IndexOf("vScrollBar", 0) != -1)
                {
                    VScrollBar vScrollBar = (VScrollBar)ctrl;
                    ControlPaint.DrawScrollButton(gSaveAsImage, vScrollBar.Location.X, vScrollBar.Location.Y, SystemInformation.VerticalScrollBarWidth, SystemInformation.VerticalScrollBarArrowHeight, ScrollButton.Up, ButtonState.Normal);
                    gSaveAsImage.FillRectangle(new SolidBrush(Color.WhiteSmoke), vScrollBar.Location.X, vScrollBar.Location.Y + SystemInformation.VerticalScrollBarArrowHeight, SystemInformation.VerticalScrollBarWidth, vScrollBar.Height - SystemInformation.VerticalScrollBarArrowHeight);
                    ControlPaint.DrawScrollButton(gSaveAsImage, vScrollBar.Location.X, vScrollBar.Location.Y + vScrollBar.Height - SystemInformation.VerticalScrollBarArrowHeight, SystemInformation.VerticalScrollBarWidth, SystemInformation.VerticalScrollBarArrowHeight, ScrollButton.Down, ButtonState.Normal);
                }//if a control is vScrollBar
            }//foreach

            try
            {
                // A save error is shown in a message box, and the method goes on to release the
                // brushes and Graphics objects.
                saveAsImage.Save(fileName, fileFormat);
                saveAsImage.Dispose();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Failed to Save in Some Graphics Format Current Document. Reason: " + exc.ToString());
            }

            aStringTexture.Dispose();
            aStringTimeTextureBrush.Dispose();
            aStringGrayBrush.Dispose();
            gSaveAsImage.Dispose();
            formGraphics.Dispose();
        }//End Of SaveIn9GraphicsFormat

        /// <summary>
        /// Draws the background gradient and each bar of the active view's document onto the given
        /// Graphics. Geometry, colours, fonts and texts come from the four per-bar hashtables in
        /// the document. The gradient area is at least 592 by 224, so a panel of 500 by 300 gives
        /// 592 by 300.
        /// </summary>
        public void PrepareAllGraphicsBarForSave(Graphics graph)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;

            int width;
            if (classView.panelGraph.Size.Width > 592)
                width = classView.panelGraph.Size.Width;
            else
                width = 592;

            int height;
            if (classView.panelGraph.Size.Height > 224)
                height = classView.panelGraph.Size.Height;
            else
                height = 224;

            // Clears the whole display rectangle to the back colour before the gradient and bars
            // are drawn over it.
            graph.FillRectangle(new SolidBrush(classView.BackColor), classView.DisplayRectangle.X, classView.DisplayRectangle.Y, classView.DisplayRectangle.Width, classView.DisplayRectangle.Height);

            //Make background gradient
            Point[] revpoints = new Point[4];
            // The four corners form the gradient's path, starting at panelGraph's location.
            revpoints[0] = new Point(classView.panelGraph.Location.X, classView.panelGraph.Location.Y);
            revpoints[1] = new Point(classView.panelGraph.Location.X + width, classView.panelGraph.Location.Y);
            revpoints[2] = new Point(classView.panelGraph.Location.X + width, classView.panelGraph.Location.Y + height);
            revpoints[3] = new Point(classView.panelGraph.Location.X, classView.panelGraph.Location.Y + height);
            PathGradientBrush revpath = new PathGradientBrush(revpoints);
            // The background colours come from the bar last picked in the view: index 3 slot 3 is
            // the centre colour and index 5 the surround colours. Before that bar exists, the
            // document's own colours stand in.
            Color[][] backgroundColors = (Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[classView.m_intRememberWhichGraphicBarIsPressedForbackground];
            revpath.CenterColor = backgroundColors != null ? backgroundColors[3][3] : classView.classDoc.m_colorsCenters[3];
            revpath.SurroundColors = backgroundColors != null ? backgroundColors[5] : classView.classDoc.m_colorsBackground;
            graph.FillRectangle(revpath, classView.panelGraph.ClientRectangle);
            revpath.Dispose();

            // Bars are drawn from the highest index down, so bar 0 ends up on top. Bar i expects
            // integer key i in each of the four tables. Points [0] to [2] are the three face
            // polygons and [3] the two text positions. Colours [0] to [2] are the face surround
            // colours, [3][0] to [3][2] the face centres, and [4] the two text colours. Fonts [0]
            // and [1] and record strings [2] and [0] go with those two texts.
            for (int i = classView.classDoc.m_hashTableAllRecordsOnGraphBars.Count - 1; i >= 0; i--)//Get changeable GraphBarDiameter, quotes from hash tables.
            {
                //Here main things are processed
                graph.SmoothingMode = SmoothingMode.AntiAlias;

                // Each face is filled with a path gradient built on its own polygon, so the centre
                // and surround colours follow that face's outline. Each brush is disposed right
                // after use.
                PathGradientBrush mainpath = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[0]);
                mainpath.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][0];
                mainpath.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[0];
                graph.FillPolygon(mainpath, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[0]);
                mainpath.Dispose();

                PathGradientBrush altpathCS = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1]);
                altpathCS.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][1];
                altpathCS.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[1];
                graph.FillPolygon(altpathCS, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1]);
                altpathCS.Dispose();

                PathGradientBrush altpathSB = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[2]);//A new paint is created
                altpathSB.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][2];
                altpathSB.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[2];
                graph.FillPolygon(altpathSB, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[2]);

                altpathSB.Dispose();

                //Gray shadow down
                PointF[] tempps = ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1];
                // PointF is a struct, so the new array holds copies, and the shadow edits below
                // leave the stored face points unchanged. shadowps is just another name for that
                // copy.
                PointF[] tempps2 = new PointF[] { tempps[0], tempps[1], tempps[2], tempps[3] };
                PointF[] shadowps = tempps2;
                // The shadow starts 10 units below face 1's second point, runs 10 to the right,
                // and ends at face 1's third point, which fills both remaining slots. For points
                // (100, 200) and (120, 150) it becomes (100, 210), (110, 210), (120, 150), (120,
                // 150). It is drawn only when its top is above y 230.
                shadowps[0].X = tempps[1].X;
                shadowps[0].Y = tempps[1].Y + 10;
                shadowps[1].X = shadowps[0].X + 10;
                shadowps[1].Y = shadowps[0].Y;
                shadowps[3].X = tempps[2].X;
                shadowps[3].Y = tempps[2].Y;
                if (shadowps[0].Y < 230)
                    graph.FillPolygon(new SolidBrush(Color.FromArgb(70, Color.Black)), shadowps);

                //Here true string are written
                graph.DrawString(((string[])classView.classDoc.m_hashTableAllRecordsOnGraphBars[i])[2], ((Font[])classView.classDoc.m_hashTableAllFontsOnGraphBars[i])[0], new SolidBrush(((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[4][0]), ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[3][0]);

                // The rotation turns the second text 90 degrees counter-clockwise, so its stored
                // position is in rotated coordinates. ResetTransform then returns the Graphics to
                // identity, which also discards any transform the caller had set.
                graph.RotateTransform(-90);
                graph.DrawString(((string[])classView.classDoc.m_hashTableAllRecordsOnGraphBars[i])[0], ((Font[])classView.classDoc.m_hashTableAllFontsOnGraphBars[i])[1], new SolidBrush(((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[4][1]), ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[3][1]);
                graph.ResetTransform();
            }//for each graphic bar
        }//End Of PrepareAllGraphicsBarForSave

        //Event processor for printing the current document
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one page for both Print and Print Preview from the active view, following the
            // steps of SaveIn9GraphicsFormat but onto the printer Graphics and bounded by
            // storedPageSettings. HasMorePages is not set, so a single page is produced. A
            // ClassView must be active and storedPageSettings assigned before this runs.
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.WindowState == FormWindowState.Minimized)//Make it normal state before print
            {
                classView.WindowState = FormWindowState.Normal;
            }//if it is minimized
            classView.Height += 1;//Make the last button of scrollbar visible always

            classView.Update();

            classView.AutoScrollPosition = new Point(0, 0);//Align scrollbars in the upper left corner

            PrepareAllGraphicsBarForPrint(e.Graphics);

            Image aStringTexture = new Bitmap(imageListOthers.Images[0]);
            TextureBrush aStringTimeTextureBrush = new TextureBrush(aStringTexture);
            SolidBrush aStringGrayBrush = new SolidBrush(Color.FromArgb(70, Color.Black));

            string sTitle = classView.Text;
            float itemWidthTitle;
            // The title is centred on half the narrower of panel and page. A 700-wide panel on an
            // 850-wide page centres at 350, and a 1000-wide panel at 425.
            if (classView.panelGraph.DisplayRectangle.Width < storedPageSettings.Bounds.Width)
            {
                itemWidthTitle = classView.panelGraph.DisplayRectangle.Width / 2;
            }
            else
            {
                itemWidthTitle = storedPageSettings.Bounds.Width / 2;
            }

            SizeF sizesTitle = e.Graphics.MeasureString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel));
            float drawItemWidthTitle = itemWidthTitle - (sizesTitle.Width / 2.0f);//sizes.Width is the width i pixels of a string
            e.Graphics.DrawString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel), aStringGrayBrush, drawItemWidthTitle + 3f, 3f);
            e.Graphics.DrawString(sTitle, new Font("Georgia", 23, FontStyle.Bold, GraphicsUnit.Pixel), aStringTimeTextureBrush, drawItemWidthTitle, 0);

            e.Graphics.FillRectangle(new SolidBrush(classView.BackColor), classView.DisplayRectangle.X, classView.DisplayRectangle.Y + classView.panelGraph.Height - 5, classView.panelGraph.DisplayRectangle.Width + 20, 222);
            e.Graphics.FillRectangle(new SolidBrush(classView.BackColor), classView.panelGraph.Location.X + classView.panelGraph.DisplayRectangle.Width, classView.panelGraph.Location.Y, 21, classView.DisplayRectangle.Height);
            // These two white fills blank the page beyond the view, to the right and below, out to
            // the page bounds.
            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), classView.panelGraph.Location.X + classView.panelGraph.DisplayRectangle.Width + 19, classView.panelGraph.Location.Y, storedPageSettings.Bounds.Width - classView.DisplayRectangle.Width, storedPageSettings.Bounds.Height);
            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), classView.DisplayRectangle.X, classView.DisplayRectangle.Bottom - 1, storedPageSettings.Bounds.Width, storedPageSettings.Bounds.Height - classView.DisplayRectangle.Height);

            foreach (Control ctrl in classView.Controls)
            {
                if (ctrl.Name.IndexOf("label", 0) != -1)
                {
                    Label lb = (Label)ctrl;
                    if (lb.Name.ToString().IndexOf("Head", 0) == -1)
                    {
                        ControlPaint.DrawBorder(e.Graphics, new System.Drawing.Rectangle(lb.Left, lb.Top, lb.Width, lb.Height), System.Drawing.Color.White, System.Windows.Forms.ButtonBorderStyle.Inset);
                    }
                    e.Graphics.DrawString(lb.Text, lb.Font, new SolidBrush(lb.ForeColor), lb.Bounds.Left, lb.Bounds.Top, new StringFormat());
                }//if a control is label
                else if (ctrl.Name.IndexOf("statusBar", 0) != -1)
                {
                    StatusBar sb = (StatusBar)ctrl;
                    e.Graphics.DrawString(sb.Text, sb.Font, new SolidBrush(sb.ForeColor), sb.Bounds.Left, sb.Bounds.Top, new StringFormat());
                    ControlPaint.DrawSizeGrip(e.Graphics, System.Drawing.Color.White, new Rectangle(sb.Location.X + sb.Size.Width - 17, sb.Location.Y + sb.Size.Height - 16, 15, 15));
                }//if a control is statusBar
                else if (ctrl.Name.IndexOf("hScrollBar", 0) != -1)
                {
                    HScrollBar hScrollBar = (HScrollBar)ctrl;
                    ControlPaint.DrawScrollButton(e.Graphics, hScrollBar.Location.X, hScrollBar.Location.Y, SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight, ScrollButton.Left, ButtonState.Normal);
                    e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), hScrollBar.Location.X + SystemInformation.HorizontalScrollBarArrowWidth, hScrollBar.Location.Y, hScrollBar.Width - SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight);
                    ControlPaint.DrawScrollButton(e.Graphics, hScrollBar.Location.X + hScrollBar.Width - SystemInformation.HorizontalScrollBarArrowWidth, hScrollBar.Location.Y, SystemInformation.HorizontalScrollBarArrowWidth, SystemInformation.HorizontalScrollBarHeight, ScrollButton.Right, ButtonState.Normal);
                }//if a control is hScrollBar
                else if (ctrl.Name.IndexOf("vScrollBar", 0) != -1)
                {
                    VScrollBar vScrollBar = (VScrollBar)ctrl;
                    ControlPaint.DrawScrollButton(e.Graphics, vScrollBar.Location.X, vScrollBar.Location.Y, SystemInformation.VerticalScrollBarWidth, SystemInformation.VerticalScrollBarArrowHeight, ScrollButton.Up, ButtonState.Normal);
                    e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), vScrollBar.Location.X, vScrollBar.Location.Y + SystemInformation.VerticalScrollBarArrowHeight, SystemInformation.VerticalScrollBarWidth, vScrollBar.Height - SystemInformation.VerticalScrollBarArrowHeight);
                    ControlPaint.DrawScrollButton(e.Graphics, vScrollBar.Location.X, vScrollBar.Location.Y + vScrollBar.Height - SystemInformation.VerticalScrollBarArrowHeight, SystemInformation.VerticalScrollBarWidth, SystemInformation.VerticalScrollBarArrowHeight, ScrollButton.Down, ButtonState.Normal);
                }//if a control is vScrollBar
            }//foreach

            // Only the brushes made here are released; e.Graphics belongs to the printing system.
            aStringTexture.Dispose();
            aStringTimeTextureBrush.Dispose();
            aStringGrayBrush.Dispose();
        }//End Of printDocument_PrintPage

        /// <summary>
        /// Same drawing as PrepareAllGraphicsBarForSave, with two differences: the gradient width
        /// is kept between 592 and the page width, and the minimum height is 237 instead of 224. A
        /// 500-wide panel gives 592, a 700-wide panel on an 850 page stays 700, and a 900-wide
        /// panel is cut to 850.
        /// </summary>
        public void PrepareAllGraphicsBarForPrint(Graphics graph)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;

            int width;
            if ((classView.panelGraph.Size.Width > 592) && (classView.panelGraph.Size.Width < storedPageSettings.Bounds.Width))
                width = classView.panelGraph.Size.Width;
            else
            {
                if (classView.panelGraph.Size.Width <= 592)
                    width = 592;
                else
                    width = storedPageSettings.Bounds.Width;
            }

            int height;
            if (classView.panelGraph.Size.Height > 237)
                height = classView.panelGraph.Size.Height;
            else
                height = 237;

            graph.FillRectangle(new SolidBrush(classView.BackColor), classView.DisplayRectangle.X, classView.DisplayRectangle.Y, classView.DisplayRectangle.Width, classView.DisplayRectangle.Height);

            //Make background gradient
            Point[] revpoints = new Point[4];
            revpoints[0] = new Point(classView.panelGraph.Location.X, classView.panelGraph.Location.Y);
            revpoints[1] = new Point(classView.panelGraph.Location.X + width, classView.panelGraph.Location.Y);
            revpoints[2] = new Point(classView.panelGraph.Location.X + width, classView.panelGraph.Location.Y + height);
            revpoints[3] = new Point(classView.panelGraph.Location.X, classView.panelGraph.Location.Y + height);
            PathGradientBrush revpath = new PathGradientBrush(revpoints);
            Color[][] backgroundColors = (Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[classView.m_intRememberWhichGraphicBarIsPressedForbackground];
            revpath.CenterColor = backgroundColors != null ? backgroundColors[3][3] : classView.classDoc.m_colorsCenters[3];
            revpath.SurroundColors = backgroundColors != null ? backgroundColors[5] : classView.classDoc.m_colorsBackground;
            graph.FillRectangle(revpath, classView.panelGraph.ClientRectangle);
            revpath.Dispose();

            // This bar loop matches the one in PrepareAllGraphicsBarForSave, so keep the two in
            // step when changing either.
            for (int i = classView.classDoc.m_hashTableAllRecordsOnGraphBars.Count - 1; i >= 0; i--)//Get changeable GraphBarDiameter, quotes from hash tables.
            {
                //Here main things are processed
                graph.SmoothingMode = SmoothingMode.AntiAlias;

                PathGradientBrush mainpath = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[0]);
                mainpath.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][0];
                mainpath.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[0];
                graph.FillPolygon(mainpath, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[0]);
                mainpath.Dispose();

                PathGradientBrush altpathCS = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1]);
                altpathCS.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][1];
                altpathCS.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[1];
                graph.FillPolygon(altpathCS, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1]);
                altpathCS.Dispose();

                PathGradientBrush altpathSB = new PathGradientBrush(((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[2]);//A new paint is created
                altpathSB.CenterColor = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[3][2];
                altpathSB.SurroundColors = ((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[2];
                graph.FillPolygon(altpathSB, ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[2]);

                altpathSB.Dispose();

                //Gray shadow down
                PointF[] tempps = ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[1];
                PointF[] tempps2 = new PointF[] { tempps[0], tempps[1], tempps[2], tempps[3] };
                PointF[] shadowps = tempps2;
                shadowps[0].X = tempps[1].X;
                shadowps[0].Y = tempps[1].Y + 10;
                shadowps[1].X = shadowps[0].X + 10;
                shadowps[1].Y = shadowps[0].Y;
                shadowps[3].X = tempps[2].X;
                shadowps[3].Y = tempps[2].Y;
                if (shadowps[0].Y < 230)
                    graph.FillPolygon(new SolidBrush(Color.FromArgb(70, Color.Black)), shadowps);

                //Strings
                graph.DrawString(((string[])classView.classDoc.m_hashTableAllRecordsOnGraphBars[i])[2], ((Font[])classView.classDoc.m_hashTableAllFontsOnGraphBars[i])[0], new SolidBrush(((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[4][0]), ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[3][0]);

                graph.RotateTransform(-90);
                graph.DrawString(((string[])classView.classDoc.m_hashTableAllRecordsOnGraphBars[i])[0], ((Font[])classView.classDoc.m_hashTableAllFontsOnGraphBars[i])[1], new SolidBrush(((Color[][])classView.classDoc.m_hashTableAllColorsOnGraphBars[i])[4][1]), ((PointF[][])classView.classDoc.m_hashTableAllPointsOnGraphBars[i])[3][1]);
                graph.ResetTransform();
            }//for each graphic bar
        }//End Of PrepareAllGraphicsBarForPrint

        //Event processor for current document printing.
        private void Menu_File_Print_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The page handler reads storedPageSettings, so it is taken from the document's
                // defaults before Print raises PrintPage.
                storedPageSettings = printDocument.DefaultPageSettings;
                printDocument.Print();
            }//try
            catch (Exception exc)
            {
                // Any exception from printing is shown in full in a message box, and the frame
                // keeps running.
                MessageBox.Show(exc.ToString());
            }//catch
        }//End Of Menu_File_Print_Click

        //Event processor for current document printing preview.
        private void Menu_File_PrintPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                storedPageSettings = printDocument.DefaultPageSettings;
                PrintPreviewDialog printPreviewDlg = new PrintPreviewDialog();
                printPreviewDlg.Document = this.printDocument;
                printPreviewDlg.FormBorderStyle = FormBorderStyle.Fixed3D;
                printPreviewDlg.Size = new System.Drawing.Size(600, 500);
                // Preview renders through printDocument_PrintPage too, so it needs the same stored
                // settings.
                // Mono's preview leaves its own PrintController on the document; the old one is put
                // back so that later Print and Preview calls render again.
                PrintController printController = printDocument.PrintController;
                printPreviewDlg.ShowDialog();
                printDocument.PrintController = printController;
                printPreviewDlg.Dispose();
            }//try
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }//catch
        }//End Of Menu_File_PrintPreview_Click

        //Event processor for current document printing set.
        private void Menu_File_PrintSetup_Click(object sender, System.EventArgs e)
        {
            try
            {
                PageSetupDialog pageSetupDialog = new PageSetupDialog();
                // One chained assignment hands the document's DefaultPageSettings object to both
                // storedPageSettings and the dialog. Later Print and Preview runs read the same
                // object again.
                pageSetupDialog.PageSettings = storedPageSettings = printDocument.DefaultPageSettings;
                pageSetupDialog.ShowDialog();
                pageSetupDialog.Dispose();
            }//try
            catch (Exception exc)
            {
                MessageBox.Show("An error occurred - " + exc.Message);
            }//catch
        }//End Of Menu_File_PrintSetup_Click

        //Event processor for all close documents and quite application.
        private void Menu_File_Exit_Click(object sender, System.EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside the loop does not disturb
            // the iteration.
            Form[] childArray = this.MdiChildren;
            foreach (Form child in childArray)
            {
                child.Close();
            }

            // Fades the frame by lowering Opacity 0.2 at a time with 20 ms pauses. DoEvents and
            // Refresh let each step paint before the next.
            for (double opaval = 1.0; opaval > 0.0; opaval -= .2)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
                this.Opacity = opaval;
                this.Refresh();
            }

            Application.Exit();
        }//End Of Menu_File_Exit_Click

        //Event processor for activation/deactivation of the tool bar show.
        private void Menu_View_ToolBar_Click(object sender, System.EventArgs e)
        {
            // The chained assignment sets both the bar's visibility and the check mark to the
            // negated visibility. The mark therefore matches the bar whether the menu item or the
            // toolbar button is used.
            toolBar.Visible = menuItemToolBar.Checked = !toolBar.Visible;
        }//End Of Menu_View_ToolBar_Click

        //Event processor for activation/deactivation of the status bar show.
        private void Menu_View_StatusBar_Click(object sender, System.EventArgs e)
        {
            statusBar.Visible = menuItemStatusBar.Checked = !statusBar.Visible;
        }//End Of Menu_View_StatusBar_Click

        //Event processor for Properties Ticker Symbol
        public void Menu_Properties_TickerSymbol_Click(object sender, System.EventArgs e)
        {
            // The document's m_boolChangeExistingOrMakeNewClassView flag chooses the path. If set,
            // the options form held in classDoc.classOptions is brought forward on the ticker tab.
            // Otherwise the flag is set first and a new options form for this document is made an
            // MDI child. The five property handlers below follow the same pattern with a different
            // tab.
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageTickerSymbol;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageTickerSymbol;
                classOptions.Show();
            }
        }//End Of Menu_Properties_TickerSymbol_Click

        //Event processor for Properties Refresh Time Interval
        public void Menu_Properties_RefreshTimeInterval_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageRefreshTimeInterval;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageRefreshTimeInterval;
                classOptions.Show();
            }
        }//End Of Menu_Properties_RefreshTimeInterval_Click

        //Event processor for Properties Content Providers
        public void Menu_Properties_ContentProviders_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageContentProviders;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageContentProviders;
                classOptions.Show();
            }
        }//End Of Menu_Properties_ContentProviders_Click

        //Event processor for Properties Email
        public void Menu_Properties_Email_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageEmail;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageEmail;
                classOptions.Show();
            }
        }//End Of Menu_Properties_Email_Click

        //Event processor for Properties Color
        public void Menu_Properties_Color_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageColor;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageColor;
                classOptions.Show();
            }
        }//End Of Menu_Properties_Color_Click

        //Event processor for Properties Font
        public void Menu_Properties_Font_Click(object sender, System.EventArgs e)
        {
            ClassView classView = (ClassView)this.ActiveMdiChild;
            if (classView.classDoc.m_boolChangeExistingOrMakeNewClassView == true)
            {
                ClassOptions classOptions = classView.classDoc.classOptions;
                classOptions.tabControl.SelectedTab = classOptions.tabPageFont;
                classOptions.Select();
            }
            else
            {
                classView.classDoc.m_boolChangeExistingOrMakeNewClassView = true;
                ClassOptions classOptions = new ClassOptions(classView.classMain, classView.classDoc);
                classOptions.MdiParent = classView.classMain;
                classOptions.tabControl.SelectedTab = classOptions.tabPageFont;
                classOptions.Show();
            }
        }//End Of Menu_Properties_Font_Click

        //Event processor for Cascade of the current windows in view.
        private void Menu_Windows_Cascade_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }//End Of Menu_Windows_Cascade_Click

        //Event processor for Tile Vertical of the current windows in view.
        private void Menu_Windows_TileVertical_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }//End Of Menu_Windows_TileVertical_Click

        //Event processor for Tile Horizontal of the current windows in view.
        private void Menu_Windows_TileHorizontal_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }//End Of Menu_Windows_TileHorizontal_Click

        //Event processor for rearranging of free space under the current opened queries for rearranging its icons.
        private void Menu_Windows_ArrangeIcons_Click(object sender, System.EventArgs e)
        {
            // ArrangeIcons lines up the icons of minimized children.
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }//End Of Menu_Windows_ArrangeIcons_Click

        //Event processor for showing the help topics.
        private void Menu_Help_HelpTopics_Click(object sender, System.EventArgs e)
        {
            // Opens the named help file through Help.ShowHelp. F1 on the form goes instead through
            // helpProvider to the namespace set in InitializeComponent.
            Help.ShowHelp(this, "3D Real-Time Stock Exchange Quote Stream Ticker.hlp");
        }//End Of Menu_Help_HelpTopics_Click

        //Event processor for showing about message box with informations for the application
        private void Menu_Help_About_Click(object sender, System.EventArgs e)
        {
            ClassAbout about = new ClassAbout();
            // Centres the dialog on the frame. A frame at (100, 50) sized 1016 by 600, with a 400
            // by 300 dialog, places it at (408, 200).
            about.Location = new System.Drawing.Point(this.Location.X + (this.Width / 2) - (about.Width / 2), this.Location.Y + (this.Height / 2) - (about.Height / 2));
            about.ShowDialog();
            about.Dispose();
        }//End Of Menu_Help_About_Click

        //Event DrawItem for processing of menu items
        public void Menu_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Paints one owner-drawn item. It fills the background by selection state, then draws
            // a separator line or an icon looked up from the item text, the text and shortcut in a
            // colour chosen by enabled and selected state, a submenu arrow, and a check box for
            // checked items. It serves the main menus, their clones in the context menu, the
            // context property items and the recent-file items.
            MenuItem mi = (MenuItem)sender;

            # region GetImages
            // imageIndex stays -1 unless the switch below matches the item's Text exactly,
            // ampersands included. Renaming an item without updating its case here leaves it
            // without an icon, and recent-file paths match no case.
            int imageIndex = -1;
            Font font = SystemInformation.MenuFont;
            SolidBrush brush = null;

            // Selection is read as one bit of the combined state flags.
            bool selected = ((((int)e.State) & ((int)DrawItemState.Selected)) > 0);

            // Draw background appropriately
            if (selected == true)
            {
                e.Graphics.FillRectangle(
                    SystemBrushes.Highlight, e.Bounds);
            }
            else
                e.Graphics.FillRectangle(SystemBrushes.Menu, e.Bounds);

            // An item whose text is "-" gets only a line starting after the icon column.
            if (mi.Text == "-")
            {
                // Draw a line
                Pen pen = new Pen(SystemColors.ControlDark);
                int x1 = e.Bounds.Left + SystemInformation.SmallIconSize.Width + 10;
                int x2 = x1 + e.Bounds.Width;
                int y = e.Bounds.Top + e.Bounds.Height / 2;
                e.Graphics.DrawLine(pen, x1, y, x2, y);
                pen.Dispose();
                return;
            }
            else
            {
                // Get the icon index for current menu item from its text
                switch (mi.Text)
                {
                    case "&New": imageIndex = 0;
                        break;
                    case "&Open...": imageIndex = 1;
                        break;
                    case "&Close": imageIndex = 2;
                        break;
                    case "&Save": imageIndex = 3;
                        break;
                    case "Save &As...": imageIndex = 4;
                        break;
                    case "&Print...": imageIndex = 5;
                        break;
                    case "P&rint Preview": imageIndex = 6;
                        break;
                    case "Pr&int Setup...": imageIndex = 7;
                        break;
                    case "&Exit": imageIndex = 8;
                        break;
                    case "&Tool Bar": imageIndex = 9;
                        break;
                    case "Status &Bar": imageIndex = 10;
                        break;
                    case "&1.Ticker Symbol": imageIndex = 11;
                        break;
                    case "&2.Refresh Time Interval": imageIndex = 12;
                        break;
                    case "&3.Content Providers": imageIndex = 13;
                        break;
                    case "&4.Email": imageIndex = 14;
                        break;
                    case "&5.Color": imageIndex = 15;
                        break;
                    case "&6.Font": imageIndex = 16;
                        break;
                    case "Casca&de": imageIndex = 17;
                        break;
                    case "Ti&le Vertical": imageIndex = 18;
                        break;
                    case "Tile Hori&zontal": imageIndex = 19;
                        break;
                    case "Arran&ge Icons": imageIndex = 20;
                        break;
                    case "&Help Topics": imageIndex = 21;
                        break;
                    case "Abo&ut": imageIndex = 22;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region MenuItem State
            // Draw the text
            if (mi.Enabled == false)
            {
                //Text of a disabled item
                brush = new SolidBrush(SystemColors.ControlDarkDark);
            }
            else if (selected == true)
            {
                //Text of a selected item
                brush = new SolidBrush(SystemColors.HighlightText);
            }
            else
            {
                //Text of every normal item
                brush = new SolidBrush(SystemColors.MenuText);
            }

            // HotkeyPrefix.Show underlines the letter after an ampersand instead of printing the
            // ampersand.
            StringFormat sf = new StringFormat();
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            e.Graphics.DrawString(mi.Text, font, brush,
                e.Bounds.Left
                + SystemInformation.SmallIconSize.Width
                + 10,
                e.Bounds.Top
                + (e.Bounds.Height - font.Height) / 2,
                sf);

            // A disabled, unselected item is drawn twice, with the light copy 2 pixels lower on
            // top of the dark one, giving an embossed look.
            if (mi.Enabled == false && selected == false)
            {
                //Embossed shadow of a disabled item
                e.Graphics.DrawString(mi.Text, font,
                    new SolidBrush(SystemColors.ControlLightLight),
                    e.Bounds.Left
                    + SystemInformation.SmallIconSize.Width
                    + 10,
                    e.Bounds.Top
                    + (e.Bounds.Height - font.Height) / 2 + 2,
                    sf);
            }
            // The shortcut text is laid out right-to-left at 15 pixels from the item's right edge,
            // using the same brush and embossing as the main text.
            if (mi.Parent is MainMenu ||
                (mi.ShowShortcut && mi.Shortcut != Shortcut.None))
            {
                StringFormat right = new StringFormat();
                right.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                right.FormatFlags |= StringFormatFlags.DirectionRightToLeft;

                string shc;
                if (mi.ShowShortcut && mi.Shortcut != Shortcut.None)
                {
                    // The Shortcut value is cast to Keys and converted to its display text, such
                    // as Ctrl+N, after a tab character.
                    Keys keys = (Keys)mi.Shortcut;
                    shc = ((char)Keys.Tab).ToString()
                        + TypeDescriptor.GetConverter(keys.GetType()).ConvertToString(keys);
                }
                else
                    shc = null;

                float w = e.Graphics.MeasureString(
                    shc, font, 1000, right).Width;

                e.Graphics.DrawString(shc, font, brush,
                    e.Bounds.Width - 15,
                    e.Bounds.Top
                    + (e.Bounds.Height - font.Height) / 2,
                    right);
                if (mi.Enabled == false && selected == false)
                {
                    e.Graphics.DrawString(shc, font,
                        new SolidBrush(SystemColors.ControlLightLight),
                        e.Bounds.Width - 15,
                        e.Bounds.Top
                        + (e.Bounds.Height - font.Height) / 2 + 2,
                        right);
                }
                right.Dispose();
            }

            sf.Dispose();
            brush.Dispose();

            // Items with sub-items, such as Recent Files once it has entries, get the arrow image
            // from imageListOthers near their right edge.
            if (mi.IsParent == true)
            {
                Image img = null;
                // The icon for folders is stored in the image list
                img = imageListOthers.Images[4];
                e.Graphics.DrawImage(img,
                    e.Bounds.Left + e.Bounds.Width - 15,
                    e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                    SystemInformation.SmallIconSize.Width,
                    SystemInformation.SmallIconSize.Height);
            }
            // Checked items get a check box and the icon moved to the right
            if (mi.Checked == true)
            {
                // In this class the checked items are Tool Bar and Status Bar. They get a flat
                // check box in the icon column, with their icon moved 80 pixels right. Inactive is
                // added to the state when the item is disabled.
                ButtonState state = ButtonState.Checked;
                Image img = null;
                if (mi.Checked)
                    state = state | ButtonState.Flat;

                if (mi.Enabled == false)
                    state = state | ButtonState.Inactive;

                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left + 1,
                    e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                    SystemInformation.SmallIconSize.Width,
                    SystemInformation.SmallIconSize.Height, state);

                #region MenuItem Check State
                // Get the icon for current menu element from the image list
                img = imageListMenu.Images[imageIndex];

                if (mi.Enabled == true)
                    e.Graphics.DrawImage(img,
                        e.Bounds.Left + 80,
                        e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                        SystemInformation.SmallIconSize.Width,
                        SystemInformation.SmallIconSize.Height);
                else
                    ControlPaint.DrawImageDisabled(e.Graphics, img,
                        e.Bounds.Left + 80,
                        e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                        SystemColors.Menu);
                #endregion
            }
            else if (imageIndex > -1)
            {
                Image img = null;

                // Unchecked items with a matched icon draw it in the icon column. When the item is
                // disabled, DrawImageDisabled greys it.
                img = imageListMenu.Images[imageIndex];

                if (mi.Enabled == true)
                    e.Graphics.DrawImage(img,
                        e.Bounds.Left + 1,
                        e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                        SystemInformation.SmallIconSize.Width,
                        SystemInformation.SmallIconSize.Height);
                else
                    ControlPaint.DrawImageDisabled(e.Graphics, img,
                        e.Bounds.Left + 1,
                        e.Bounds.Top + (e.Bounds.Height - SystemInformation.SmallIconSize.Height) / 2,
                        SystemColors.Menu);
            }
            # endregion
        }//End Of Menu_DrawItem

        //Event MeasureItem for adding(subtracting) of menu item height
        public void Menu_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            // Supplies the size of each owner-drawn item before it is painted. The size must leave
            // room for what Menu_DrawItem draws: the icon column plus 10, the text and the
            // shortcut.
            MenuItem mi = (MenuItem)sender;
            int width = 0, height = 0;

            if (mi.Text == "-")
            {
                height = 8;
            }
            else
            {
                // Height is the taller of the menu font and the small icon, plus 2. A 13-pixel
                // font with 16-pixel icons gives 18, and separators are fixed at 8.
                if (SystemInformation.MenuFont.Height > SystemInformation.SmallIconSize.Height)
                {
                    height = SystemInformation.MenuFont.Height + 2;//Height in menu item from bottom to upper border at each item
                }
                else
                {
                    height = SystemInformation.SmallIconSize.Height + 2;
                }
            }

            int left, shortcut;
            string shc;

            StringFormat left1 = new StringFormat();
            left1.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            left = (int)e.Graphics.MeasureString(
                mi.Text, SystemInformation.MenuFont, 1000, left1).Width;

            if (mi.ShowShortcut && mi.Shortcut != Shortcut.None)
            {
                Keys keys = (Keys)mi.Shortcut;
                shc = ((char)Keys.Tab).ToString()
                    + TypeDescriptor.GetConverter(keys.GetType()).ConvertToString(keys);
            }
            else
                shc = null;

            shortcut = (int)e.Graphics.MeasureString(
                shc, SystemInformation.MenuFont, 1000, left1).Width;

            if (mi.Parent is MainMenu)
            {
                width = left;
            }
            else
            {
                // Drop-down items get icon width + 10 + text + 20 + shortcut, so 16 + 10 + 40 + 20
                // + 35 gives 121. Items directly on the main menu bar use the text width alone.
                width = SystemInformation.SmallIconSize.Width +
                    10 + left + 20 + shortcut;
            }

            e.ItemHeight = height;
            e.ItemWidth = width;
            left1.Dispose();
        }//End Of Menu_MeasureItem

        //Event popup for draw the current context of window
        private void contextMenuClassMain_Popup(object sender, System.EventArgs e)
        {
            // Rebuilds the menu on each opening so it reflects the current state.
            // menuItemWindows.Enabled stands for an active ClassView, since EnableItems is the one
            // place that sets it true.
            this.contextMenuClassMain.MenuItems.Clear();
            this.contextMenuClassMain.MenuItems.Add(menuItemFile.CloneMenu());
            this.contextMenuClassMain.MenuItems.Add(menuItemView.CloneMenu());
            if (menuItemWindows.Enabled == true)
            {
                this.contextMenuClassMain.MenuItems.Add(menuItemProperties.CloneMenu());
                // MdiList is switched off while cloning, so the copy is made without the list of
                // open windows, then switched back on for the main menu.
                menuItemWindows.MdiList = false;
                this.contextMenuClassMain.MenuItems.Add(menuItemWindows.CloneMenu());
                menuItemWindows.MdiList = true;
                this.contextMenuClassMain.MenuItems.Add(menuItemHelp.CloneMenu());
            }//if at least there is one database in any mdi form opened. In other words when the menuItemWindows is enable
            else
            {
                // When the active child is not a ClassView, such as an options form, the cloned
                // File and View menus are cleared again. Six owner-drawn property items are built
                // instead. Their texts match Menu_DrawItem's switch, so they get icons 11 to 16.
                if (this.ActiveMdiChild != null)
                {
                    //Until here are disabled the menus, so here are made their preview with own colors.
                    this.contextMenuClassMain.MenuItems.Clear();
                    MenuItem div1 = new MenuItem("&1.Ticker Symbol");
                    div1.OwnerDraw = true;
                    div1.Click += new System.EventHandler(contextMenuClassOptionTickerSymbol);
                    div1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div1.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    MenuItem div2 = new MenuItem("&2.Refresh Time Interval");
                    div2.OwnerDraw = true;
                    div2.Click += new System.EventHandler(contextMenuClassOptionRefreshTimeInterval);
                    div2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div2.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    MenuItem div3 = new MenuItem("&3.Content Providers");
                    div3.OwnerDraw = true;
                    div3.Click += new System.EventHandler(contextMenuClassOptionContentProviders);
                    div3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div3.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    MenuItem div4 = new MenuItem("&4.Email");
                    div4.OwnerDraw = true;
                    div4.Click += new System.EventHandler(contextMenuClassOptionEmail);
                    div4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div4.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    MenuItem div5 = new MenuItem("&5.Color");
                    div5.OwnerDraw = true;
                    div5.Click += new System.EventHandler(contextMenuClassOptionColor);
                    div5.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div5.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    MenuItem div6 = new MenuItem("&6.Font");
                    div6.OwnerDraw = true;
                    div6.Click += new System.EventHandler(contextMenuClassOptionFont);
                    div6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    div6.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    this.contextMenuClassMain.MenuItems.Add(div1);
                    this.contextMenuClassMain.MenuItems.Add(div2);
                    this.contextMenuClassMain.MenuItems.Add(div3);
                    this.contextMenuClassMain.MenuItems.Add(div4);
                    this.contextMenuClassMain.MenuItems.Add(div5);
                    this.contextMenuClassMain.MenuItems.Add(div6);
                }//if at least there is one database in any mdi form opened.
                else
                {
                    // With no child at all, Help is added after File and View.
                    this.contextMenuClassMain.MenuItems.Add(menuItemHelp.CloneMenu());
                }//if mdi forms are not opened.
            }//else
        }//End Of contextMenuClassMain_Popup

        //All next events are the items of the right button mouse menu over the ClassMain.
        //Event for opening the ticker symbol properties.
        private void contextMenuClassOptionTickerSymbol(object sender, System.EventArgs e)
        {
            // These handlers are attached only to the items built in the second branch of
            // contextMenuClassMain_Popup, where the active child is not a ClassView. They cast it
            // to ClassOptions and switch its tab.
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageTickerSymbol;
            classOptions.Select();
        }//End Of contextMenuClassOptionTickerSymbol

        //Event for opening the properties of refresh time interval.
        private void contextMenuClassOptionRefreshTimeInterval(object sender, System.EventArgs e)
        {
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageRefreshTimeInterval;
            classOptions.Select();
        }//End Of contextMenuClassOptionRefreshTimeInterval

        //Event for opening the content providers.
        private void contextMenuClassOptionContentProviders(object sender, System.EventArgs e)
        {
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageContentProviders;
            classOptions.Select();
        }//End Of contextMenuClassOptionContentProviders

        //Event for opening the email alerts.
        private void contextMenuClassOptionEmail(object sender, System.EventArgs e)
        {
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageEmail;
            classOptions.Select();
        }//End Of contextMenuClassOptionEmail

        //Event for opening the color properties.
        private void contextMenuClassOptionColor(object sender, System.EventArgs e)
        {
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageColor;
            classOptions.Select();
        }//End Of contextMenuClassOptionColor

        //Event for opening the font properties.
        private void contextMenuClassOptionFont(object sender, System.EventArgs e)
        {
            ClassOptions classOptions = (ClassOptions)this.ActiveMdiChild;
            classOptions.tabControl.SelectedTab = classOptions.tabPageFont;
            classOptions.Select();
        }//End Of contextMenuClassOptionFont

        //Event for hiding menu of the application to system tray icons with left mouse button click.
        private void notifyIcon_Click(object sender, System.EventArgs e)
        {
            // Toggles between hiding the frame to the notification area and restoring it. Activate
            // after Show brings the restored window to the front.
            if (m_boolHideOrShow == true)
            {
                this.Hide();
                notifyIcon.Visible = true;
                m_boolHideOrShow = false;
            }//if it is visible, then make it invicible
            else
            {
                this.Show();
                m_boolHideOrShow = true;
                notifyIcon.Visible = false;
                this.Activate();//Format it over on all windows
            }//else if it is invicible, the make it visible
        }//End Of notifyIcon_Click

        //Append our tray button to caption
        private void AppendTrayButtonInSystemMenu()
        {
            // Adds the Tray item with command ID 666777, the value WndProc matches, and gives it a
            // 13 by 13 bitmap from imageListOthers. GetHbitmap creates a separate GDI bitmap for
            // the menu, so disposing bmp afterwards leaves the picture in place.
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            InsertMenu(hMenu, 0, 0, 666777, "&Tray");
            Bitmap bmp = new Bitmap(imageListOthers.Images[3], 13, 13);
            SetMenuItemBitmaps(hMenu, 666777, 0, bmp.GetHbitmap(), 0);
            bmp.Dispose();
        }//End Of AppendTrayButtonInSystemMenu

        //Draw our tray icons to caption
        public void DrawTrayIconInCaption(byte index)
        {
            // Paints image 1 (normal) or 2 (hover) from imageListOthers straight onto the window's
            // device context. The position is the one the hit tests also use: x = Width - 4
            // caption-button widths + 3, y = 6, so width 1024 with 36-pixel buttons gives x 883.
            // Nothing keeps the drawing, so a frame repaint erases it until the next caption mouse
            // message redraws it.
            Bitmap bw = new Bitmap(imageListOthers.Images[(int)index], SystemInformation.CaptionButtonSize.Width - 2, SystemInformation.CaptionButtonSize.Height - 4);
            IntPtr hDC1 = GetWindowDC(this.Handle);
            IntPtr hDC2 = CreateCompatibleDC(hDC1);
            IntPtr hBitmap = bw.GetHbitmap();
            IntPtr hBmp = SelectObject(hDC2, hBitmap);
            //--------------------hdcSrc---nXSrc----nYSrc----dwRop
            BitBlt(hDC1, this.Width - (SystemInformation.CaptionButtonSize.Width) * 4 + 3, 6 - 0, bw.Width, bw.Height, hDC2, 0, 0, 0x00CC0020);
            // The memory context's previous object is selected back before the bitmap is deleted.
            // Then the memory context is deleted and the window context released, in that order.
            SelectObject(hDC2, hBmp);
            DeleteObject(hBitmap);
            DeleteDC(hDC2);
            ReleaseDC(this.Handle, hDC1);
            bw.Dispose();
        }//End Of DrawTrayIconInCaption

        //Check is the cursor hit the tray icon in caption when mouse is moved.
        public void CheckHitTrayIconInCaptionMouseMove()
        {
            // Converts the screen cursor position to window-relative coordinates by subtracting
            // the form's Location. It then tests a rectangle from x Width - 4 button widths + 3
            // and y 6, spanning button width - 4 across and button height - 6 down. With width
            // 1024 and 36 by 22 buttons that is x 883 to 915 and y 6 to 22.
            int ClassMainSkyMappedMouseLocationX = Control.MousePosition.X - this.Location.X;
            int ClassMainSkyMappedMouseLocationY = Control.MousePosition.Y - this.Location.Y;
            int TrayIconLocationX1st = this.Width - SystemInformation.CaptionButtonSize.Width * 4 + 3;
            int TrayIconLocationY1st = 6;
            int TrayIconLocationX2nd = TrayIconLocationX1st + SystemInformation.CaptionButtonSize.Width - 4;
            int TrayIconLocationY2nd = TrayIconLocationY1st + SystemInformation.CaptionButtonSize.Height - 6;
            if (ClassMainSkyMappedMouseLocationX >= TrayIconLocationX1st && ClassMainSkyMappedMouseLocationX <= TrayIconLocationX2nd && ClassMainSkyMappedMouseLocationY >= TrayIconLocationY1st && ClassMainSkyMappedMouseLocationY <= TrayIconLocationY2nd)
            {
                m_boolSendOrNot = true;
                DrawTrayIconInCaption(2);//Draw the tray icon in the caption when the mouse is over it
            }//if mouse cursor is over my tray icon in the caption
            else
            {
                m_boolSendOrNot = false;
                DrawTrayIconInCaption(1);//Draw the tray icon in the caption when the mouse is not over it - normal state
            }//if mouse cursor is not over my tray icon in the caption
        }//End Of CheckHitTrayIconInCaptionMouseMove

        //Check is the cursor hit the tray icon in caption when the right button mouse is clicked.
        public bool CheckHitTrayIconInCaptionRightMouseButtonClick()
        {

            // Uses the same rectangle as CheckHitTrayIconInCaptionMouseMove and
            // DrawTrayIconInCaption. WndProc uses the result to drop right-button caption presses
            // that land on the icon. Moving the icon means changing all three methods.
            int ClassMainSkyMappedMouseLocationX = Control.MousePosition.X - this.Location.X;
            int ClassMainSkyMappedMouseLocationY = Control.MousePosition.Y - this.Location.Y;
            int TrayIconLocationX1st = this.Width - SystemInformation.CaptionButtonSize.Width * 4 + 3;
            int TrayIconLocationY1st = 6;
            int TrayIconLocationX2nd = TrayIconLocationX1st + SystemInformation.CaptionButtonSize.Width - 4;
            int TrayIconLocationY2nd = TrayIconLocationY1st + SystemInformation.CaptionButtonSize.Height - 6;
            if (ClassMainSkyMappedMouseLocationX >= TrayIconLocationX1st && ClassMainSkyMappedMouseLocationX <= TrayIconLocationX2nd && ClassMainSkyMappedMouseLocationY >= TrayIconLocationY1st && ClassMainSkyMappedMouseLocationY <= TrayIconLocationY2nd)
            {
                return true;
            }//if mouse cursor is over my tray icon in the caption
            else
            {
                return false;
            }//if mouse cursor is not over my tray icon in the caption
        }//End Of CheckHitTrayIconInCaptionRightMouseButtonClick

        /**Creates the "MostRecentlyUsedMenus" list from the saved file, dropping paths
		 * that no longer exist. If nothing is saved the list is disabled*/
        private void menuItemMRU_Init()
        {
            // Reads the list line by line and makes an item for each path that exists. If the file
            // cannot be read, the first catch leaves the list empty. Duplicate lines each become
            // their own item.
            int MRUcount = 0;
            string specifiedInfo;
            ArrayList fileExistsOrNot = new ArrayList();

            try
            {
                StreamReader sr = new StreamReader(m_strCurrentProgramDirectory + @"\Most Recently Used Menus.txt");
                while ((specifiedInfo = sr.ReadLine()) != null)
                {
                    if (File.Exists(specifiedInfo) == true)
                    {
                        MenuItem mi = new MenuItem(Path.GetFullPath(specifiedInfo));
                        mi.OwnerDraw = true;
                        mi.Click += new System.EventHandler(menuItemMRU_Click);
                        mi.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                        mi.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);
                        menuItemRecentFiles.MenuItems.Add(mi);
                        fileExistsOrNot.Add(Path.GetFullPath(specifiedInfo));
                    }//if the file is exists

                }//while everything in the file
                sr.Close();
            }//try
            catch
            {
            }//catch
            // The file is then deleted and written again with just the kept paths, one per line
            // ending in CRLF. MRUcount ends as the number of lines written.
            try
            {
                //The paths which do not exist are not saved again in Most Recently Used Menus.txt file
                File.Delete(m_strCurrentProgramDirectory + @"\Most Recently Used Menus.txt");
                StreamWriter sw = new StreamWriter(m_strCurrentProgramDirectory + @"\Most Recently Used Menus.txt", false);

                int mif = fileExistsOrNot.Count;
                while (MRUcount < mif)
                {
                    sw.Write(fileExistsOrNot[MRUcount++] + "\r\n");
                }

                sw.Close();
            }//try
            catch
            {
            }//catch

            // With nothing written, the submenu is disabled and the empty file just created is
            // removed. The file therefore exists only when it holds paths.
            if (MRUcount == 0)
            {
                menuItemRecentFiles.Enabled = false;

                //If no path is saved - do not keep the Most Recently Used Menus.txt file
                try
                {
                    File.Delete(m_strCurrentProgramDirectory + @"\Most Recently Used Menus.txt");
                }//try
                catch
                {
                }//catch
            }
            else
            {
                menuItemRecentFiles.Enabled = true;
            }
        }

        /**Take the path and, if it is not in the list yet, add a menu item for it and append it to the saved file*/
        public void menuItemMRU_Make(string fileExist)
        {
            // Adds a path to the submenu and appends it to the file, unless an item with the same
            // Text, ignoring case, is already present. The search leaves MRUcount equal to the
            // item count only when nothing matched: with three items and no match it ends at 3,
            // and the path is added.
            int MRUcount = 0;
            int recentFilesCount = menuItemRecentFiles.MenuItems.Count;

            if (recentFilesCount > 0)
            {//if recent menu items has more then zero element
                for (; MRUcount < recentFilesCount; MRUcount++)
                {
                    if (string.Compare(fileExist, menuItemRecentFiles.MenuItems[MRUcount].Text, true) == 0)
                    {
                        break;
                    }
                }//for, for any new

                if (MRUcount == recentFilesCount)
                {
                    MenuItem mi = new MenuItem(fileExist);
                    mi.OwnerDraw = true;
                    mi.Click += new System.EventHandler(menuItemMRU_Click);
                    mi.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                    mi.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                    menuItemRecentFiles.MenuItems.Add(mi);
                    //Append the new path to Most Recently Used Menus.txt file
                    try
                    {
                        // Appending writes only the new path, so the file keeps the menu's order.
                        // A failed write is ignored, and the item stays in the menu.
                        StreamWriter sw = new StreamWriter(m_strCurrentMRUFile, true);
                        sw.Write(fileExist + "\r\n");
                        sw.Close();
                    }//try
                    catch
                    {
                    }//catch
                }
            }//if
            else
            {
                //i.e. here the count of the recent menu items is 0
                MenuItem mi = new MenuItem(fileExist);
                mi.OwnerDraw = true;
                mi.Click += new System.EventHandler(menuItemMRU_Click);
                mi.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Menu_DrawItem);
                mi.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.Menu_MeasureItem);

                menuItemRecentFiles.MenuItems.Add(mi);
                //Append the new path to Most Recently Used Menus.txt file
                try
                {
                    StreamWriter sw = new StreamWriter(m_strCurrentMRUFile, true);
                    sw.Write(fileExist + "\r\n");
                    sw.Close();
                }//try
                catch
                {
                }//catch
            }//if

            //The Most Recently Used Menus is disabled when the program started with no saved paths; enable it once it has items.
            if (menuItemRecentFiles.Enabled == false && menuItemRecentFiles.MenuItems.Count > 0)
            {
                menuItemRecentFiles.Enabled = true;
            }//enable the list when it has items
        }//End Of menuItemMRU_Make

        //Event for opening the files Most Recently Used Menus.
        private void menuItemMRU_Click(Object sender, System.EventArgs e)
        {
            // Opens a listed file the same way as Menu_File_Open_Click, except that the extension
            // is not checked and the recent list is not updated. If a child already carries the
            // file's bare name, nothing happens.
            MenuItem mi = (MenuItem)sender;

            if (File.Exists(mi.Text) == true)
            {
                if(BeforeOpenAnyFile(mi.Text) == true)
                {
                    EnableItems();
                    ClassDoc classDoc = new ClassDoc();
                    classDoc.OpenDocument(mi.Text);
                    ClassOptions classOptions = new ClassOptions(this, classDoc);
                    classOptions.Close();
                    ClassView classView = new ClassView(this, classDoc, classDoc.m_hashTableAllRecordsOnGraphBars.Count);
                    classView.MdiParent = this;
                    classView.Show();
                }//if not opened yet
            }//if true exists
            else
            {
                // A path that no longer exists is removed from the submenu only. Its line stays in
                // the file until menuItemMRU_Init rewrites the file at the next start.
                menuItemRecentFiles.MenuItems.Remove(mi);
            }//else

            //Enable the Most Recently Used Menus when it has items.
            if (menuItemRecentFiles.Enabled == false && menuItemRecentFiles.MenuItems.Count > 0)
            {
                menuItemRecentFiles.Enabled = true;
            }//enable the list when it has items
        }// End Of menuItemMRU_Click
    }//End of class ClassMain
}//End of namespace _3DReal_TimeStockExchangeQuoteStreamTicker
