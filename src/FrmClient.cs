/*
 * Main chat window that ties the chat services to the screen: a WebView2 room page with avatar
 * picture boxes layered over it, a room user tree, and tabs of WebBrowser message views. The
 * constructor builds the controls and stores the instance in the static formClient field. It then
 * attaches handlers from the static FendaTro operation classes, which drive most behaviour through
 * that field. Load prepares the WebView environment and theme before Shown navigates to the login
 * page. WebBrowser_SourceChanged is the pivot: with no session it looks for a session token cookie
 * on the login, register or auth pages and connects; with a session it joins the chatroom named in
 * the URL. Closing sends unhook and disconnect requests only while a session is active, then saves
 * window state and resets to the offline state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Microsoft.Web.WebView2.Core;

namespace FendaTro
{
    /// <summary>
    /// Main chat window. It hosts the WebView2 room page with avatars over it, the room user tree,
    /// and the chat, global, server, log and private tabs. Most behaviour lives in static
    /// FendaTro*Operations classes, which reach this form through formClient.
    /// </summary>
    public class FrmClient : Form
    {
        /// <summary>
        /// Static handle to the form; it is assigned in the constructor right after
        /// InitializeComponent, and later assignments replace it, so it always points at the most
        /// recently constructed instance.
        /// </summary>
        public static FrmClient formClient;

        #region Miscellaneous Client Variables

        public bool isClientTyping = false;
        /// <summary>
        /// Marks the next WebView source change as a room navigation. Back, Forward and Enter in
        /// the URL box set it before navigating, and SourceChanged sets it when the URL carries
        /// "?vpchatroom=". SourceChanged clears it and then calls JoinChatroom, so each flagged
        /// change joins once.
        /// </summary>
        public bool isClientNavigatingURL = false;

        #endregion

        #region Client ToolStrip Components

        private System.Windows.Forms.ToolStripMenuItem VPlaces;
        private System.Windows.Forms.ToolStripMenuItem Tools;
        private System.Windows.Forms.ToolStripMenuItem Options;

        private TableLayoutPanel RightPanel;
        private ToolStripMenuItem OptionsUserPreferences;
        private ToolStripMenuItem ChatBoxRightClickClear;
        private ToolStripMenuItem Browser;
        private ImageList TabImageList;
        private System.ComponentModel.IContainer components = null;
        private Panel ButtonPanel;
        private ToolStripMenuItem ToolsRoomDirectory;
        private ToolStripMenuItem ToolsLocateUser;
        private ToolStripMenuItem LocalAvatarRightClickEdit;
        private ToolStripMenuItem LocalAvatatRightClickFlipVertical;
        private ToolStripMenuItem LocalAvatarRightClickFlipHorizontal;
        private ToolStripSeparator LocalAvatarRightClickSeparator;
        private ToolStripMenuItem BrowserZoomOut;
        private ToolStripMenuItem BrowserZoomIn;
        /// <summary>
        /// Public because the room list operation class reads and redraws it through formClient;
        /// its DrawMode is OwnerDrawText and it uses RoomListStateImages for the expand arrows.
        /// </summary>
        public TreeView LstRoomList;
        public ImageList RoomListImages;
        public StatusStrip StatusBar;
        public ToolStripStatusLabel ClientNetworkStatus;
        public ToolStripStatusLabel ClientConnectionStatus;
        public ToolStripMenuItem ObservingState;
        public ImageList OtherImages;
        private ToolStripMenuItem LocalAvatarRightClickChange;
        public ContextMenuStrip LocalAvatarRightClick;
        private ContextMenuStrip TabRightClick;
        private ToolStripMenuItem TabRightClickClose;
        public MenuStrip ClientMenuBar;
        private ToolStripMenuItem ChatBoxRightClickCopy;
        private ToolStripSeparator ChatMenuSep;
        private ToolStripMenuItem Avatar;
        private ToolStripMenuItem AvatarChange;
        private ToolStripSeparator AvatarSeparator;
        public ToolTip AvatarToolTip;
        private ToolStripSeparator VPlacesSeparator;
        private ToolStripMenuItem VPlacesManageAccount;
        private SplitContainer SplitContainerClient;
        public Panel BrowserPanel;
        public TabControl TabBox;
        private TabPage ChatTab;
        private TabPage LogTab;
        private TabPage ServerTab;
        /// <summary>
        /// ChatBox, GlobalBox, ServerBox and LogBox all use the one ChatBoxRightClick menu, so the
        /// menu handlers find their target through SourceControl rather than by field.
        /// </summary>
        public WebBrowser ChatBox;
        public WebBrowser ServerBox;
        public ToolStripMenuItem VPlacesReconnect;
        public ToolStripMenuItem VPlacesDisconnect;
        private TabPage GlobalTab;
        public ToolStripMenuItem AvatarShow;
        private Button ButtonLocate;
        private Button ButtonMessage;
        public WebBrowser GlobalBox;
        private Button EMOTE30;
        private Button EMOTE29;
        private Button EMOTE28;
        private Button EMOTE27;
        private Button EMOTE26;
        private Button EMOTE25;
        private Button EMOTE24;
        private Button EMOTE23;
        private Button EMOTE22;
        private Button EMOTE21;
        private Button EMOTE20;
        private Button EMOTE19;
        private Button EMOTE18;
        private Button EMOTE17;
        private Button EMOTE16;
        private Button EMOTE15;
        private Button EMOTE14;
        private Button EMOTE13;
        private Button EMOTE12;
        private Button EMOTE11;
        private Button EMOTE10;
        private Button EMOTE9;
        private Button EMOTE8;
        private Button EMOTE7;
        private Button EMOTE6;
        private Button EMOTE5;
        private Button EMOTE4;
        private Button EMOTE3;
        private Button EMOTE2;
        private Button EMOTE1;
        /// <summary>
        /// Its checked state is loaded from the ChatroomAutoScrollMessages setting in
        /// FrmClient_Shown and written back to that setting on every click.
        /// </summary>
        public ToolStripMenuItem ChatBoxRightClickScroll;
        /// <summary>
        /// Emoji panel placed inside ChatTab; both the room and the global emoji buttons toggle
        /// this same panel.
        /// </summary>
        public Panel EmojiPanel;
        public PictureBox SmallLogo;
        public Button ButtonRoomSend;
        public Button ButtonRoomEmojis;
        public TextBox TxtRoom;
        public Button ButtonGlobalSend;
        public Button ButtonGlobalEmojis;
        public TextBox TxtGlobal;
        public TableLayoutPanel PanelChatInput;
        public TableLayoutPanel panelGlobalInput;
        public ToolStripSplitButton ClientRoles;
        public WebBrowser LogBox;
        public ContextMenuStrip ChatBoxRightClick;
        private ToolStripMenuItem ToolsHostControlPanel;
        private ToolStripMenuItem ToolsBingoControlPanel;
        public ToolStripStatusLabel ClientBalance;
        private ToolStripMenuItem TabRightClickRename;
        private Button EMOTE36;
        private Button EMOTE35;
        private Button EMOTE34;
        private Button EMOTE33;
        private Button EMOTE32;
        private Button EMOTE31;
        private Button EMOTE42;
        private Button EMOTE41;
        private Button EMOTE40;
        private Button EMOTE39;
        private Button EMOTE38;
        private Button EMOTE37;
        private Button button22;
        private Button button24;
        private Button button23;
        private Button EMOTE60;
        private Button EMOTE59;
        private Button EMOTE58;
        private Button EMOTE57;
        private Button EMOTE56;
        private Button EMOTE55;
        private Button EMOTE54;
        private Button EMOTE53;
        private Button EMOTE52;
        private Button EMOTE51;
        private Button EMOTE50;
        private Button EMOTE49;
        private Button EMOTE48;
        private Button EMOTE47;
        private Button EMOTE46;
        private Button EMOTE45;
        private Button EMOTE44;
        private Button EMOTE43;
        private Button EMOTE96;
        private Button EMOTE95;
        private Button EMOTE94;
        private Button EMOTE93;
        private Button EMOTE92;
        private Button EMOTE91;
        private Button EMOTE90;
        private Button EMOTE89;
        private Button EMOTE88;
        private Button EMOTE87;
        private Button EMOTE86;
        private Button EMOTE85;
        private Button EMOTE84;
        private Button EMOTE83;
        private Button EMOTE82;
        private Button EMOTE81;
        private Button EMOTE80;
        private Button EMOTE79;
        private Button EMOTE78;
        private Button EMOTE77;
        private Button EMOTE76;
        private Button EMOTE75;
        private Button EMOTE74;
        private Button EMOTE73;
        private Button EMOTE72;
        private Button EMOTE71;
        private Button EMOTE70;
        private Button EMOTE69;
        private Button EMOTE68;
        private Button EMOTE67;
        private Button EMOTE66;
        private Button EMOTE65;
        private Button EMOTE64;
        private Button EMOTE63;
        private Button EMOTE62;
        private Button EMOTE61;
        /// <summary>
        /// Unlike AvatarShow, this item has no CheckOnClick, so its check mark changes only in
        /// FrmClient_Shown and AvatarSmartScale_Click.
        /// </summary>
        public ToolStripMenuItem AvatarSmartScale;
        public TableLayoutPanel LeftPanel;
        private ToolStrip BrowserTools;
        private ToolStripButton BrowserBack;
        private ToolStripButton BrowserForward;
        private ToolStripSeparator browserBarSep;
        private ToolStripButton BrowserRefresh;
        private ToolStripButton BrowserStop;
        private ToolStripSeparator BrowserToolsSeparator;
        private ToolStripButton BrowserGO;
        private ToolStripLabel LblURL;
        public ToolStripTextBox TxtBrowserURL;
        private PictureBox BrowserBox;
        public PictureBox LocalAvatar;
        public PictureBox PbTypingSmall;
        public PictureBox PbTyping;
        public PictureBox PbTypingOld;
        /// <summary>
        /// WebView2 control that hosts the room page; the WebBrowser-typed fields above are the
        /// separate message views in the tabs.
        /// </summary>
        public Microsoft.Web.WebView2.WinForms.WebView2 WebBrowser;
        private Button ButtonProfile;
        private ToolStripSeparator ToolsSeparator;
        private ImageList RoomListStateImages;

        /// <summary>
        /// Index of the tab under the last right click, or -1 when the click hit no tab.
        /// TabRightClickClose_Click and TabRightClickRename_Click read it and refuse indexes 0 to
        /// 3, which are the four fixed tabs.
        /// </summary>
        private int rightClickedTabIndex = -1;

        #endregion

        #region Client Setup

        public FrmClient()
        {
            // Must run first: every handler registration below dereferences controls that this
            // call creates.
            this.InitializeComponent();

            // Set before RegisterEmoteClickEvents, which receives formClient rather than this.
            FrmClient.formClient = this;

            /// PICTUREBOX Registry for Client Bottom-Right Local Avatar (Avatar You See On The Right) Controls
            this.LocalAvatar.MouseUp -= new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseUp);
            // Each registration removes the handler before adding it. Removing a delegate that is
            // not attached does nothing, so each handler ends up attached exactly once.
            this.LocalAvatar.MouseUp += new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseUp);

            this.LocalAvatar.MouseDown -= new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseDown);
            this.LocalAvatar.MouseDown += new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseDown);

            this.LocalAvatar.MouseMove -= new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseMove);
            this.LocalAvatar.MouseMove += new System.Windows.Forms.MouseEventHandler(FendaTroAvatarOperations.LocalAvatar_MouseMove);

            /// ROOMLIST Registry for Client VPlaces List (Listview Controlls Above The Left / Right Button Controls To View Profile and PM User)
            this.LstRoomList.NodeMouseClick -= new System.Windows.Forms.TreeNodeMouseClickEventHandler(FendaTroRoomListOperations.RoomList_NodeMouseClick);
            // Clicks, double clicks, mouse down and expand or collapse of the room tree are all
            // handled by the room list operation class.
            this.LstRoomList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(FendaTroRoomListOperations.RoomList_NodeMouseClick);

            this.LstRoomList.MouseDown -= new System.Windows.Forms.MouseEventHandler(FendaTroRoomListOperations.RoomList_MouseDown);
            this.LstRoomList.MouseDown += new System.Windows.Forms.MouseEventHandler(FendaTroRoomListOperations.RoomList_MouseDown);

            this.LstRoomList.NodeMouseDoubleClick -= new System.Windows.Forms.TreeNodeMouseClickEventHandler(FendaTroRoomListOperations.RoomList_NodeMouseDoubleClick);
            this.LstRoomList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(FendaTroRoomListOperations.RoomList_NodeMouseDoubleClick);

            this.LstRoomList.DrawNode -= new System.Windows.Forms.DrawTreeNodeEventHandler(FendaTroRoomListOperations.RoomList_DrawNode);
            // Because LstRoomList uses TreeViewDrawMode.OwnerDrawText, this handler paints the
            // node text.
            this.LstRoomList.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(FendaTroRoomListOperations.RoomList_DrawNode);

            this.LstRoomList.BeforeExpand -= new System.Windows.Forms.TreeViewCancelEventHandler(FendaTroRoomListOperations.RoomList_BeforeExpand);
            this.LstRoomList.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(FendaTroRoomListOperations.RoomList_BeforeExpand);

            this.LstRoomList.BeforeCollapse -= new System.Windows.Forms.TreeViewCancelEventHandler(FendaTroRoomListOperations.RoomList_BeforeCollapse);
            this.LstRoomList.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(FendaTroRoomListOperations.RoomList_BeforeCollapse);

            /// WEBBROWSER Registry for Client Chat Room HTML Rendering of Messages - Registering Client Chat Room Anchor Links (aka User Guest Profiles) To Be Processed By System (Instead Of the WebBrowser Control)
            this.ChatBox.Navigating -= new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
            // The four message views share the same Navigating and PreviewKeyDown handlers, which
            // receive the view that raised the event as sender.
            this.ChatBox.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);

            // Handles CTRL+F Find In Page For Client
            this.ChatBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);
            this.ChatBox.PreviewKeyDown += new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);

            /// WEBBROWSER Registry for Client Global Chatroom HTML Rendering of Messages - Registering Client Global Chatroom Anchor Links (aka User Guest Profiles) To Be Processed By System (Instead Of the WebBrowser Control)
            this.GlobalBox.Navigating -= new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
            this.GlobalBox.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);

            // Handles CTRL+F Find In Page For Client
            this.GlobalBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);
            this.GlobalBox.PreviewKeyDown += new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);

            /// WEBBROWSER Registry for Client Room Server HTML Rendering of Messages - Registering Client Chatroom Server Anchor Links (aka User Guest Profiles) To Be Processed By System (Instead Of the WebBrowser Control)
            this.ServerBox.Navigating -= new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
            this.ServerBox.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);

            // Handles CTRL+F Find In Page For Client
            this.ServerBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);
            this.ServerBox.PreviewKeyDown += new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);

            /// WEBBROWSER Registry for Client Chat Log HTML Rendering of Messages - Registering Client Chatroom Log Anchor Links (aka User Guest Profiles) To Be Processed By System (Instead Of the WebBrowser Control)
            this.LogBox.Navigating -= new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);
            this.LogBox.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(FendaTroChatOperations.ChatWindow_Navigating);

            // Handles CTRL+F Find In Page For Client
            this.LogBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);
            this.LogBox.PreviewKeyDown += new PreviewKeyDownEventHandler(FendaTroChatOperations.ChatWindow_PreviewKeyDown);

            /// TEXTBOX Client Chatroom Textbox Enter Key Registry
            this.TxtRoom.KeyDown -= new KeyEventHandler(FendaTroChatOperations.SendChatMessage_KeyDown);
            // For one key press, KeyDown fires before the text changes, TextChanged fires when it
            // does, and KeyUp fires last. The send handler therefore runs before the typing-status
            // handlers below.
            this.TxtRoom.KeyDown += new KeyEventHandler(FendaTroChatOperations.SendChatMessage_KeyDown);

            // Client Typing Message Listener
            this.TxtRoom.KeyUp -= new KeyEventHandler(FendaTroNotificationOperations.DisableTypingStatus_KeyUp);
            this.TxtRoom.KeyUp += new KeyEventHandler(FendaTroNotificationOperations.DisableTypingStatus_KeyUp);

            // Client Typing Message Listener
            this.TxtRoom.TextChanged -= new EventHandler(FendaTroNotificationOperations.EnableTypingStatus_TextChanged);
            this.TxtRoom.TextChanged += new EventHandler(FendaTroNotificationOperations.EnableTypingStatus_TextChanged);

            /// TEXTBOX Client Global Chatroom Textbox Enter Key Registry
            this.TxtGlobal.KeyDown -= new KeyEventHandler(FendaTroChatOperations.SendGlobalChatMessage_KeyDown);
            // The global box gets only the send handler; no typing-status handlers are attached to
            // it.
            this.TxtGlobal.KeyDown += new KeyEventHandler(FendaTroChatOperations.SendGlobalChatMessage_KeyDown);

            /// BUTTON Client Chatroom Bottom-Right Send Button Register
            this.ButtonRoomSend.Click -= new EventHandler(FendaTroChatOperations.SendChatMessage_Click);
            this.ButtonRoomSend.Click += new EventHandler(FendaTroChatOperations.SendChatMessage_Click);

            /// BUTTON Client Global Chatoom Bottom-Right Send Button Register
            this.ButtonGlobalSend.Click -= new EventHandler(FendaTroChatOperations.SendGlobalChatMessage_Click);
            this.ButtonGlobalSend.Click += new EventHandler(FendaTroChatOperations.SendGlobalChatMessage_Click);

            /// BUTTON Client Chatroom Bottom-Left Emoji Button Register
            this.ButtonRoomEmojis.Click -= new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);
            // Both emoji buttons use the same toggle handler and therefore act on the single
            // EmojiPanel.
            this.ButtonRoomEmojis.Click += new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);

            /// BUTTON Client Global Chatroom Bottom-Left Emoji Button Register
            this.ButtonGlobalEmojis.Click -= new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);
            this.ButtonGlobalEmojis.Click += new EventHandler(FendaTroEmojiOperations.ToggleEmojiPanel_Click);

            /// Emoji Panel Click Event Loader
            FendaTroUtilityOperations.RegisterEmoteClickEvents(FrmClient.formClient);
        }

        /// <summary>
        /// Load runs before Shown, so the WebView environment is set here before FrmClient_Shown
        /// first navigates the WebView.
        /// </summary>
        private void FrmClient_Load(System.Object sender, System.EventArgs e)
        {
            // Double Buffer Room List
            FendaTroUIBufferingOperations.DoubleBufferControl(this.LstRoomList);

            // Initialize Environment For Client
            FendaTroEnvironmentManager.SetWebViewEnvironment();

            // Restore Client Window State
            FendaTroStateOperations.RestoreWindowState(this);

            // Apply Client Theme
            FendaTroThemeOperations.ApplyClientTheme();

            // Custom ContextMenuStrip Renderers
            this.BrowserTools.Renderer = new BorderlessToolStripRenderer();
            // The menu bar uses the custom colour table, while the browser toolbar uses
            // BorderlessToolStripRenderer to drop its border.
            this.ClientMenuBar.Renderer = new System.Windows.Forms.ToolStripProfessionalRenderer(new ClientProfessionalColors());
        }

        /// <summary>
        /// Runs once the window is visible. It sets limits and check states, starts the login page
        /// and checks for updates.
        /// </summary>
        private void FrmClient_Shown(System.Object sender, System.EventArgs e)
        {
            // Disable VPlaces Connect/Disconnect Buttons
            this.VPlacesReconnect.Enabled = false;
            // Both items start disabled. VPlacesReconnect_Click and VPlacesDisconnect_Click enable
            // them after that, each only in its own session state.
            this.VPlacesDisconnect.Enabled = false;

            // Set Max Length For Chat Textboxes
            this.TxtRoom.MaxLength = FendaTroEnvironmentManager.CLIENT_MAX_MESSAGE_LIMIT;
            // Replaces the MaxLength of 1000 set on both boxes in InitializeComponent.
            this.TxtGlobal.MaxLength = FendaTroEnvironmentManager.CLIENT_MAX_MESSAGE_LIMIT;

            // Set Default WebView Size
            this.WebBrowser.Width = FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_WIDTH;
            this.WebBrowser.Height = FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_HEIGHT;

            // Check User Preferences - On Shown Because Of Menubar Nested ToolStripMenuItems
            this.ChatBoxRightClickScroll.Checked = FendaTro.Properties.Settings.Default.ChatroomAutoScrollMessages;
            // AvatarSmartScale has no CheckOnClick, so this value stays until
            // AvatarSmartScale_Click toggles it.
            this.AvatarSmartScale.Checked = FendaTro.Properties.Settings.Default.EnableSmartScaling;

            // Load VPlaces
            FendaTroUtilityOperations.SafeWebViewNavigate(WebBrowser, FendaTroEnvironmentManager.SERVICE_LOGIN);

            // Check For Client Updates
            FendaTroUpdateOperations.CheckForUpdates();
        }

        /// <summary>
        /// Any resize of the window can change the height of the message views, so they are
        /// scrolled again.
        /// </summary>
        private void FrmClient_Resize(System.Object sender, System.EventArgs e)
        {
            // Adjust Chat Scroll On Resize
            FendaTroChatOperations.ScrollChatWindows();
        }

        /// <summary>
        /// e.Cancel is never set, so closing always goes ahead.
        /// </summary>
        private void FrmClient_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The unhook request is sent before the disconnect request, and only while a session
            // exists; without a session nothing is sent.
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // Send Unhook Request
                FendaTroHookOperations.SendUnhookRequest();

                // Send Disconnect Request
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendDisconnectRequest());
            }

            // Save Window State On Close
            FendaTroStateOperations.SaveWindowState(this);

            // Set Initial Client State
            FendaTroStateOperations.ClientOfflineState();
        }

        /// <summary>
        /// The components container owns the image lists, tool tip and context menus created with
        /// it in InitializeComponent, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Form Controls

        /// <summary>
        /// async void because it is an event handler; the cookie read below is awaited on the UI
        /// thread's context. With a session it handles room navigation, and without one it handles
        /// the first login.
        /// </summary>
        private async void WebBrowser_SourceChanged(object sender, CoreWebView2SourceChangedEventArgs e)
        {
            if (WebBrowser != null && WebBrowser.Source != null)
            {
                // The session check splits the logic: a logged-in user navigating is treated as a
                // room change, and anyone else as a possible login.
                if (FendaTroSessionManager.IsClientSessionActive()) // Not First Login
                {
                    // Trailing slashes are trimmed so "X/" and "X" compare the same.
                    string url = WebBrowser.Source.ToString().TrimEnd('/');

                    // Example: a source of "X?vpchatroom=lobby/" trims to "X?vpchatroom=lobby";
                    // splitting on the marker gives ["X", "lobby"], and index 1 is "lobby". Only
                    // the text between the first marker and any second one is kept.
                    if (url.Contains("?vpchatroom="))
                    {
                        isClientNavigatingURL = true;
                        url = (url.Split(new string[] { "?vpchatroom=" }, StringSplitOptions.None))[1];
                    }

                    // Without the marker, a join happens only when Back, Forward or Enter set the
                    // flag first. In that case the whole trimmed URL is passed to JoinChatroom.
                    if (isClientNavigatingURL)
                    {
                        // Cleared before joining so that a source change caused by the join itself
                        // is not handled as another flagged navigation.
                        isClientNavigatingURL = false;
                        FendaTroUtilityOperations.JoinChatroom(url); // Join Chatroom
                    }
                }
                else // Initial Login Without Active Session
                {
                    string url = WebBrowser.Source.ToString().TrimEnd('/');

                    // Only these three service pages trigger the cookie check. Any other URL
                    // visited before login is ignored.
                    if (url == FendaTroEnvironmentManager.SERVICE_LOGIN || url == FendaTroEnvironmentManager.SERVICE_REGISTER || url == FendaTroEnvironmentManager.SERVICE_AUTH) // Client Changed URL - New Session Only
                    {
                        // Reads the cookies for SERVICE_DOMAIN, using an empty string if it is
                        // null, and lets ParseSessionToken extract the token.
                        string token = FendaTroUtilityOperations.ParseSessionToken(await WebBrowser.CoreWebView2.CookieManager.GetCookiesAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN ?? ""));

                        // Check For Valid Session Token
                        if (!string.IsNullOrEmpty(token))
                        {
                            // The token is stored before ClientConnect is called; ClientConnect
                            // takes no arguments. A null or empty token leaves the client
                            // unconnected until another source change.
                            FendaTroSessionManager.ClientToken = token;
                            FendaTroNetworkOperations.ClientConnect(); // Connect To VPlaces
                        }
                    }
                }
            }
        }

        private void WebBrowser_Resize(System.Object sender, System.EventArgs e)
        {
            // Avatars are laid over the WebView, so they are moved again when it changes size, but
            // only while a session exists.
            if (FendaTroSessionManager.IsClientSessionActive() && this.WebBrowser != null) // Perform If Session Is Active
            {
                // Adjust Avatar Location
                FendaTroAvatarOperations.PositionAvatars();
            }
        }

        private void BrowserBack_Click(System.Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null && wv.CanGoBack)
            {
                // The flag is set before GoBack so that the SourceChanged that follows joins the
                // room from history.
                this.isClientNavigatingURL = true;
                wv.GoBack();
            }
        }

        private void BrowserForward_Click(Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null && wv.CanGoForward)
            {
                this.isClientNavigatingURL = true;
                wv.GoForward();
            }
        }

        private void BrowserRefresh_Click(System.Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null)
            {
                // Reload fetches the page again; Refresh is the Control method that repaints the
                // control.
                wv.Reload();
                wv.Refresh();
            }
        }

        private void BrowserStop_Click(System.Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null)
            {
                // Stop halts the load in progress; the control is then repainted.
                wv.Stop();
                wv.Refresh();
            }
        }

        private void BrowserGO_Click(Object sender, System.EventArgs e)
        {
            if (this.WebBrowser != null)
            {
                var urlBox = this.TxtBrowserURL;
                if (urlBox != null && !string.IsNullOrWhiteSpace(urlBox.Text))
                {
                    // Joins directly with the box text minus trailing slashes, e.g. "room/"
                    // becomes "room". Empty or whitespace text does nothing.
                    FendaTroUtilityOperations.JoinChatroom(urlBox.Text.TrimEnd('/'));
                }
            }
        }

        private void TxtBrowserURL_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.WebBrowser != null)
            {
                var urlBox = this.TxtBrowserURL;
                if (urlBox != null && !string.IsNullOrWhiteSpace(urlBox.Text) && e.KeyCode == Keys.Enter)
                {
                    // Same join as the NAVIGATE button, but it also sets the navigation flag
                    // first.
                    this.isClientNavigatingURL = true;
                    FendaTroUtilityOperations.JoinChatroom(urlBox.Text.TrimEnd('/'));
                    // Stops the Enter keystroke from going on to the text box once it has been
                    // handled here.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }

        private void BrowserZoomIn_Click(Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null)
            {
                // Each click adds 0.1, so from the initial 1.0 three clicks give 1.3.
                wv.ZoomFactor += 0.1;
            }
        }

        private void BrowserZoomOut_Click(Object sender, System.EventArgs e)
        {
            var wv = this.WebBrowser;
            if (wv != null)
            {
                // Each click subtracts 0.1, so from 1.0 two clicks give 0.8.
                wv.ZoomFactor -= 0.1;
            }
        }

        private void SplitContainerClient_SplitterMoved(System.Object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            // Moving the splitter changes the height of the message views, so they are scrolled
            // again.
            if (SplitContainerClient != null) // Perform Tasks
            {
                // Adjust Chat Scroll On SplitBox Change
                FendaTroChatOperations.ScrollChatWindows();
            }
        }

        private void TabBox_MouseClick(object sender, MouseEventArgs e)
        {
            var tabs = this.TabBox;
            if (tabs != null)
            {
                // Only right-clicks are handled. The loop records which tab rectangle holds the
                // cursor before the menu opens; a click on no tab leaves none chosen.
                if(TabRightClick != null && e.Button == MouseButtons.Right)
                {
                    // Reset first so that a right click between tabs does not keep the index from
                    // an earlier click.
                    rightClickedTabIndex = -1;
                    for (int i = 0; i < TabBox.TabPages.Count; i++)
                    {
                        if (TabBox.GetTabRect(i).Contains(e.Location))
                        {
                            rightClickedTabIndex = i;
                            break;
                        }
                    }

                    // The menu opens at the click point, in TabBox coordinates, even when no tab
                    // was hit.
                    this.TabRightClick.Show(tabs, e.Location);
                }
            }
        }

        /// <summary>
        /// Puts the selected tab's icon back to its base image, chosen by Tag. The indexes match
        /// TabImageList keys 0 "room" to 6 "hook". Index 5, "unread", is never chosen here, so a
        /// tab showing it goes back to its base icon. Tags not listed, such as "groupchat", leave
        /// the icon as it is.
        /// </summary>
        private void TabBox_Click(object sender, EventArgs e)
        {
            var tabs = this.TabBox;
            if (tabs == null || tabs.SelectedTab == null)
            {
                return;
            }

            switch (tabs.SelectedTab.Tag.ToString().ToLowerInvariant())
            {
                case "chat":   tabs.SelectedTab.ImageIndex = 0; break;
                case "global": tabs.SelectedTab.ImageIndex = 1; break;
                case "server": tabs.SelectedTab.ImageIndex = 2; break;
                case "log":    tabs.SelectedTab.ImageIndex = 3; break;
                case "im":     tabs.SelectedTab.ImageIndex = 4; break;
                case "hook":   tabs.SelectedTab.ImageIndex = 6; break;
            }
        }

        /// <summary>
        /// Looks up the user's own entry by ClientUsername and asks the server for the opposite of
        /// its current observing state. This handler changes no local state.
        /// </summary>
        private void RoomState_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // Null when the user is not in the room list; nothing is sent then.
                FendaTroRoomUser me = FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);

                if (me != null)
                {
                    // If User Is Already Observing, Exit Room, Else, Enter Room
                    if (me.IsObservingChatroom)
                    {
                        FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendObservingChatroomUpdateRequest(false));
                    }
                    else
                    {
                        FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendObservingChatroomUpdateRequest(true));
                    }
                }
            }
        }

        private async void ButtonProfile_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // Null when nothing usable is selected in the room tree, in which case the click
                // does nothing.
                var username = FendaTroRoomListOperations.GetSelectedRoomListUsername();
                if (username != null)
                {
                    await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_PROFILE, username);
                }
            }
        }

        private void ButtonMessage_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                var username = FendaTroRoomListOperations.GetSelectedRoomListUsername();
                if (username != null)
                {
                    // The tab key is built from the user's own name and the selected name. The tab
                    // is created with the "im" tag, which TabBox_Click and
                    // TabRightClickClose_Click both recognise.
                    FendaTroIMOperations.CreateInstantMessageTab(FendaTroIMOperations.CreateInstantMessageGroupName(FendaTroSessionManager.ClientUsername, username), true, "im");
                }
            }
        }

        private void ButtonLocate_Click(System.Object sender, System.EventArgs e)
        {
            /// Show Locate Form
            FendaTroUtilityOperations.OpenForm<FrmLocate>(FrmClient.formClient);
        }

        private void VPlacesReconnect_Click(System.Object sender, System.EventArgs e)
        {
            // Acts only when offline. The client is reset to its offline state before connecting,
            // so the connect starts from a clean state.
            if (!FendaTroSessionManager.IsClientSessionActive()) // User Is Offline, Reconnect User To VPlaces
            {
                this.VPlacesReconnect.Enabled = false;
                this.VPlacesDisconnect.Enabled = true;

                // Set Initial Client State
                FendaTroStateOperations.ClientOfflineState();

                // Send Login Request To Server (Sending Clientside Token)
                FendaTroNetworkOperations.ClientConnect();
            }
        }

        private void VPlacesDisconnect_Click(System.Object sender, System.EventArgs e)
        {
            // Acts only while online. It swaps the enabled items and calls ClientOfflineState;
            // unlike FrmClient_FormClosing, this handler sends no unhook or disconnect request
            // itself.
            if (FendaTroSessionManager.IsClientSessionActive()) // User Is Online, Disconnect User From VPlaces
            {
                this.VPlacesReconnect.Enabled = true;
                this.VPlacesDisconnect.Enabled = false;

                // Set Initial Client State
                FendaTroStateOperations.ClientOfflineState();
            }
        }

        private void VPlacesManageAccount_Click(System.Object sender, System.EventArgs e)
        {
            // Show Account Manager
            FendaTroUtilityOperations.OpenForm<FrmAccountOptions>(this);
        }

        private void AvatarChange_Click(System.Object sender, System.EventArgs e)
        {
            if(FendaTroSessionManager.IsClientSessionActive())
            {
                FendaTroAvatarOperations.UpdateLocalAvatarImage();
            }
        }

        private void AvatarShow_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // AvatarShow has CheckOnClick set, so Checked has already flipped when Click
                // fires, and the new state is passed on.
                if (sender is ToolStripMenuItem && sender != null)
                {
                    ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                    FendaTroAvatarOperations.ToggleAvatars(tsm.Checked);
                }
            }
        }

        private void ToolsRoomDirectory_Click(System.Object sender, System.EventArgs e)
        {
            // Show Room Directory Form
            FendaTroUtilityOperations.OpenForm<FrmRoomDirectory>(this);
        }

        private void ToolsLocateUser_Click(System.Object sender, System.EventArgs e)
        {
            // Show Locate User Form
            FendaTroUtilityOperations.OpenForm<FrmLocate>(this);
        }

        private void ToolsHostControlPanel_Click(System.Object sender, System.EventArgs e)
        {
            // Intersect followed by Any is true when at least one of the user's roles is also in
            // ADMIN_ROLES. For example, roles {A, B} against admin roles {B} give true, and {A}
            // against {B} gives false.
            if (FendaTroSessionManager.IsClientSessionActive() && FendaTroSessionManager.ClientRoles.Intersect(FendaTroEnvironmentManager.ADMIN_ROLES).Any()) // User Permission Confirmed For Host Control Panel
            {
                // Show Host Control Panel
                FendaTroUtilityOperations.OpenForm<FrmControlPanel>(this);
            }
            else // User Not Authorized To Manage VPlaces Administration Settings
            {
                FendaTroNotificationOperations.ShowClientNotification("Access Denied", "You are not authorized to access VPlaces host tools.", "denied");
            }
        }

        private void OptionsUserPreferences_Click(System.Object sender, System.EventArgs e)
        {
            // Show Client Settings
            FendaTroUtilityOperations.OpenForm<FrmSettings>(this);
        }

        private void ChatBoxRightClickCopy_Click(System.Object sender, System.EventArgs e)
        {
            // Copy works for any of the four message views: SourceControl is the view on which the
            // shared menu was opened, and ExecCommand copies its current selection. A view with no
            // document does nothing.
            if (sender is ToolStripMenuItem item && item != null)
            {
                if (item.Owner is ContextMenuStrip cms && cms != null)
                {
                    if (cms.SourceControl is WebBrowser wb && wb != null)
                    {
                        wb.Document?.ExecCommand("Copy", false, null);
                    }
                }
            }
        }

        private void ChatBoxRightClickClear_Click(System.Object sender, System.EventArgs e)
        {
            if (sender is ToolStripMenuItem item && item != null)
            {
                if (item.Owner is ContextMenuStrip cms && cms != null)
                {
                    // The view that opened the menu is passed on with true, so only that view is
                    // set up again.
                    if (cms.SourceControl is WebBrowser wb && wb != null)
                    {
                        // Clear Targetted Web Browser
                        FendaTroChatOperations.SetupChatWindow(wb, true);
                    }
                }
            }
        }

        private void ChatBoxRightClickScroll_Click(System.Object sender, System.EventArgs e)
        {
            // CheckOnClick has already flipped Checked, so the new value is stored and saved at
            // once.
            FendaTro.Properties.Settings.Default.ChatroomAutoScrollMessages = this.ChatBoxRightClickScroll.Checked;
            FendaTro.Properties.Settings.Default.Save();
        }

        private async void LocalAvatarRightClickEdit_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // View User Profile
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_PROFILE, FendaTroSessionManager.ClientUsername);
            }
        }

        private void LocalAvatarRightClickChange_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                FendaTroAvatarOperations.UpdateLocalAvatarImage();
            }
        }

        private void LocalAvatarRightClickFlipHorizontal_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // The flip direction is passed as a string; "horizontal" and "vertical" are the
                // only values sent from this form.
                FendaTroAvatarOperations.FlipAvatar("horizontal");
            }
        }

        private void LocalAvatatRightClickFlipVertical_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                FendaTroAvatarOperations.FlipAvatar("vertical");
            }
        }

        // Client Tab Right Click - Close Tab Event
        private void TabRightClickClose_Click(System.Object sender, System.EventArgs e)
        {
            var tabs = this.TabBox;
            if(tabs != null)
            {
                // Indexes 0 to 3 are Chat, Global, Server and Log, added in that order in
                // InitializeComponent, so only added tabs pass. The upper bound also rejects -1
                // and any index left stale by tabs removed since the menu opened. For example,
                // with six tabs index 5 passes and index 3 does not.
                if (rightClickedTabIndex > 3 && rightClickedTabIndex < tabs.TabPages.Count)
                {
                    var clickedTab = tabs.TabPages[rightClickedTabIndex];
                    if(clickedTab != null)
                    {
                        if (clickedTab.Tag is string tag)
                        {
                            // Only tabs tagged "im" or "groupchat" are closed, matched without
                            // regard to case. The key comes from the tab name with "IMTabPage"
                            // removed, e.g. "IMTabPagexyz" gives "xyz".
                            if (tag.Equals("im", StringComparison.OrdinalIgnoreCase) || tag.Equals("groupchat", StringComparison.OrdinalIgnoreCase))
                            {
                                // Closed as an IM tab is closed: the tab before it is shown first, the
                                // shared emoji panel is taken back out, and the page is disposed.
                                FendaTroIMOperations.CloseInstantMessageTab(clickedTab.Name.Replace("IMTabPage", ""));
                            }
                        }
                    }
                }
            }
        }

        // Client Tab Right Click - Rename Tab Event
        private void TabRightClickRename_Click(System.Object sender, System.EventArgs e)
        {
            var tabs = this.TabBox;
            if(tabs != null)
            {
                // Same bound as closing, so the four fixed tabs cannot be renamed.
                if (rightClickedTabIndex > 3 && rightClickedTabIndex < tabs.TabPages.Count)
                {
                    string tabName = String.Empty;

                    // The dialog fills tabName through ref. Only OK with non-blank text renames
                    // the tab; Cancel or blank input leaves the tab as it was.
                    if (FendaTroNotificationOperations.ClientInputNotification("VPlaces > Rename Tab", "Enter a new tab name", "info", ref tabName) == DialogResult.OK) // Input Taken
                    {
                        if (!string.IsNullOrWhiteSpace(tabName))
                        {
                            tabs.TabPages[rightClickedTabIndex].Text = tabName;
                        }
                    }
                }
            }
        }

        // Show Roles Drop Down Below The Button When The Button Part Is Clicked
        private void ClientRoles_ButtonClick(System.Object sender, EventArgs e)
        {
            // ButtonClick fires only for the main part of the split button; this makes that part
            // open the role list as the arrow does.
            this.ClientRoles.ShowDropDown();
        }

        // Client ToolTip - Owner Drawn With Default Background, Border And Text
        private void AvatarToolTip_Draw(System.Object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
            // AvatarToolTip has OwnerDraw set, so without this handler the tips would not be
            // painted; the three calls give the default look.
            e.DrawBackground(); e.DrawBorder(); e.DrawText();
        }

        // Client Event - Open Bingo Control Panel
        private void ToolsBingoControlPanel_Click(System.Object sender, System.EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive() && FendaTroSessionManager.ClientRoles.Intersect(FendaTroEnvironmentManager.EVENT_HOST_ROLES).Any()) // User Permission Confirmed For Bingo Control Panel
            {
                // Display Bingo Control Panel
                FendaTroUtilityOperations.OpenForm<FrmBingoCaller>(this);
            }
            else // User Not Authorized To Manage VPlaces Bingo Tools
            {
                FendaTroNotificationOperations.ShowClientNotification("Access Denied", "You are not authorized to access VPlaces bingo tools", "denied");
            }
        }

        // Client Event - Toggle Smart Scaling
        private void AvatarSmartScale_Click(System.Object sender, System.EventArgs e)
        {
            // Because this item has no CheckOnClick, the handler flips Checked itself and saves
            // the new value before moving the avatars.
            if (sender is ToolStripMenuItem && sender != null)
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;

                // Toggle State
                tsm.Checked = !tsm.Checked;

                // Persist New State
                FendaTro.Properties.Settings.Default.EnableSmartScaling = tsm.Checked;
                FendaTro.Properties.Settings.Default.Save();

                // Positioning Avatars Using New State
                if (tsm.Checked)
                {
                    FendaTroAvatarOperations.PositionAvatars();
                }
                else
                {
                    // When turning scaling off, the scaling is undone before avatars are placed
                    // again; placing them first would position them at the scaled size.
                    FendaTroAvatarOperations.UndoSmartScale();
                    FendaTroAvatarOperations.PositionAvatars();
                }
            }
        }

        #endregion

        #region Client Renderers

        /// <summary>
        /// Colour table used only by ClientMenuBar's professional renderer. It sets the menu
        /// border, the drop-down background and the colours for selected and pressed items.
        /// </summary>
        private class ClientProfessionalColors : ProfessionalColorTable
        {
            public override Color MenuBorder { get { return ColorTranslator.FromHtml("#4C566A"); } }
            public override Color ToolStripDropDownBackground { get { return ColorTranslator.FromHtml("#4C566A"); } }
            public override Color MenuItemSelectedGradientBegin { get { return ColorTranslator.FromHtml("#4C566A"); } }
            public override Color MenuItemSelectedGradientEnd { get { return ColorTranslator.FromHtml("#4C566A"); } }
            public override Color MenuItemPressedGradientBegin { get { return ColorTranslator.FromHtml("#20242D"); } }
            public override Color MenuItemPressedGradientEnd { get { return ColorTranslator.FromHtml("#20242D"); } }
            public override Color MenuItemSelected { get { return ColorTranslator.FromHtml("#20242D"); } }
        }

        /// <summary>
        /// Overriding the border step with an empty method means the strip's border is never drawn;
        /// the rest is painted by the system renderer. It is used on BrowserTools.
        /// </summary>
        public class BorderlessToolStripRenderer : ToolStripSystemRenderer
        {
            // No Border Around The ToolStrip
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out every control and attaches this form's own event handlers; the
        /// constructor adds the operation-class handlers afterwards. Each emoji button carries its
        /// emote code in Tag, e.g. EMOTE1 has ":smile:". The tabs are added as Chat, Global, Server
        /// and Log, which gives the indexes 0 to 3 that the tab menu refuses. TxtRoom and TxtGlobal
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClient));
            this.ClientMenuBar = new System.Windows.Forms.MenuStrip();
            this.ObservingState = new System.Windows.Forms.ToolStripMenuItem();
            this.VPlaces = new System.Windows.Forms.ToolStripMenuItem();
            this.VPlacesReconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.VPlacesDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.VPlacesSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.VPlacesManageAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.Browser = new System.Windows.Forms.ToolStripMenuItem();
            this.BrowserZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.BrowserZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.Avatar = new System.Windows.Forms.ToolStripMenuItem();
            this.AvatarChange = new System.Windows.Forms.ToolStripMenuItem();
            this.AvatarSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.AvatarShow = new System.Windows.Forms.ToolStripMenuItem();
            this.AvatarSmartScale = new System.Windows.Forms.ToolStripMenuItem();
            this.Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsRoomDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsLocateUser = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolsHostControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsBingoControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.Options = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsUserPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.TabRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TabRightClickClose = new System.Windows.Forms.ToolStripMenuItem();
            this.TabRightClickRename = new System.Windows.Forms.ToolStripMenuItem();
            this.ChatBoxRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ChatBoxRightClickCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ChatBoxRightClickClear = new System.Windows.Forms.ToolStripMenuItem();
            this.ChatMenuSep = new System.Windows.Forms.ToolStripSeparator();
            this.ChatBoxRightClickScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.TabImageList = new System.Windows.Forms.ImageList(this.components);
            this.LocalAvatarRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LocalAvatarRightClickEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalAvatarRightClickChange = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalAvatarRightClickSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.LocalAvatarRightClickFlipHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalAvatatRightClickFlipVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.RightPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LstRoomList = new System.Windows.Forms.TreeView();
            this.RoomListImages = new System.Windows.Forms.ImageList(this.components);
            this.RoomListStateImages = new System.Windows.Forms.ImageList(this.components);
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.ButtonLocate = new System.Windows.Forms.Button();
            this.ButtonMessage = new System.Windows.Forms.Button();
            this.ButtonProfile = new System.Windows.Forms.Button();
            this.SmallLogo = new System.Windows.Forms.PictureBox();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.ClientNetworkStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClientConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClientBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClientRoles = new System.Windows.Forms.ToolStripSplitButton();
            this.OtherImages = new System.Windows.Forms.ImageList(this.components);
            this.AvatarToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonRoomSend = new System.Windows.Forms.Button();
            this.ButtonRoomEmojis = new System.Windows.Forms.Button();
            this.SplitContainerClient = new System.Windows.Forms.SplitContainer();
            this.LeftPanel = new System.Windows.Forms.TableLayoutPanel();
            this.BrowserPanel = new System.Windows.Forms.Panel();
            this.WebBrowser = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.LocalAvatar = new System.Windows.Forms.PictureBox();
            this.PbTypingSmall = new System.Windows.Forms.PictureBox();
            this.PbTyping = new System.Windows.Forms.PictureBox();
            this.PbTypingOld = new System.Windows.Forms.PictureBox();
            this.BrowserBox = new System.Windows.Forms.PictureBox();
            this.TabBox = new System.Windows.Forms.TabControl();
            this.ChatTab = new System.Windows.Forms.TabPage();
            this.PanelChatInput = new System.Windows.Forms.TableLayoutPanel();
            this.TxtRoom = new System.Windows.Forms.TextBox();
            this.EmojiPanel = new System.Windows.Forms.Panel();
            this.EMOTE96 = new System.Windows.Forms.Button();
            this.EMOTE95 = new System.Windows.Forms.Button();
            this.EMOTE94 = new System.Windows.Forms.Button();
            this.EMOTE93 = new System.Windows.Forms.Button();
            this.EMOTE92 = new System.Windows.Forms.Button();
            this.EMOTE91 = new System.Windows.Forms.Button();
            this.EMOTE90 = new System.Windows.Forms.Button();
            this.EMOTE89 = new System.Windows.Forms.Button();
            this.EMOTE88 = new System.Windows.Forms.Button();
            this.EMOTE87 = new System.Windows.Forms.Button();
            this.EMOTE86 = new System.Windows.Forms.Button();
            this.EMOTE85 = new System.Windows.Forms.Button();
            this.EMOTE84 = new System.Windows.Forms.Button();
            this.EMOTE83 = new System.Windows.Forms.Button();
            this.EMOTE82 = new System.Windows.Forms.Button();
            this.EMOTE81 = new System.Windows.Forms.Button();
            this.EMOTE80 = new System.Windows.Forms.Button();
            this.EMOTE79 = new System.Windows.Forms.Button();
            this.EMOTE78 = new System.Windows.Forms.Button();
            this.EMOTE77 = new System.Windows.Forms.Button();
            this.EMOTE76 = new System.Windows.Forms.Button();
            this.EMOTE75 = new System.Windows.Forms.Button();
            this.EMOTE74 = new System.Windows.Forms.Button();
            this.EMOTE73 = new System.Windows.Forms.Button();
            this.EMOTE72 = new System.Windows.Forms.Button();
            this.EMOTE71 = new System.Windows.Forms.Button();
            this.EMOTE70 = new System.Windows.Forms.Button();
            this.EMOTE69 = new System.Windows.Forms.Button();
            this.EMOTE68 = new System.Windows.Forms.Button();
            this.EMOTE67 = new System.Windows.Forms.Button();
            this.EMOTE66 = new System.Windows.Forms.Button();
            this.EMOTE65 = new System.Windows.Forms.Button();
            this.EMOTE64 = new System.Windows.Forms.Button();
            this.EMOTE63 = new System.Windows.Forms.Button();
            this.EMOTE62 = new System.Windows.Forms.Button();
            this.EMOTE61 = new System.Windows.Forms.Button();
            this.EMOTE60 = new System.Windows.Forms.Button();
            this.EMOTE59 = new System.Windows.Forms.Button();
            this.EMOTE58 = new System.Windows.Forms.Button();
            this.EMOTE57 = new System.Windows.Forms.Button();
            this.EMOTE56 = new System.Windows.Forms.Button();
            this.EMOTE55 = new System.Windows.Forms.Button();
            this.EMOTE54 = new System.Windows.Forms.Button();
            this.EMOTE53 = new System.Windows.Forms.Button();
            this.EMOTE52 = new System.Windows.Forms.Button();
            this.EMOTE51 = new System.Windows.Forms.Button();
            this.EMOTE50 = new System.Windows.Forms.Button();
            this.EMOTE49 = new System.Windows.Forms.Button();
            this.EMOTE48 = new System.Windows.Forms.Button();
            this.EMOTE47 = new System.Windows.Forms.Button();
            this.EMOTE46 = new System.Windows.Forms.Button();
            this.EMOTE45 = new System.Windows.Forms.Button();
            this.EMOTE44 = new System.Windows.Forms.Button();
            this.EMOTE43 = new System.Windows.Forms.Button();
            this.EMOTE42 = new System.Windows.Forms.Button();
            this.EMOTE41 = new System.Windows.Forms.Button();
            this.EMOTE40 = new System.Windows.Forms.Button();
            this.EMOTE39 = new System.Windows.Forms.Button();
            this.EMOTE38 = new System.Windows.Forms.Button();
            this.EMOTE37 = new System.Windows.Forms.Button();
            this.EMOTE36 = new System.Windows.Forms.Button();
            this.EMOTE35 = new System.Windows.Forms.Button();
            this.EMOTE34 = new System.Windows.Forms.Button();
            this.EMOTE33 = new System.Windows.Forms.Button();
            this.EMOTE32 = new System.Windows.Forms.Button();
            this.EMOTE31 = new System.Windows.Forms.Button();
            this.EMOTE30 = new System.Windows.Forms.Button();
            this.EMOTE29 = new System.Windows.Forms.Button();
            this.EMOTE28 = new System.Windows.Forms.Button();
            this.EMOTE27 = new System.Windows.Forms.Button();
            this.EMOTE26 = new System.Windows.Forms.Button();
            this.EMOTE25 = new System.Windows.Forms.Button();
            this.EMOTE24 = new System.Windows.Forms.Button();
            this.EMOTE23 = new System.Windows.Forms.Button();
            this.EMOTE22 = new System.Windows.Forms.Button();
            this.EMOTE21 = new System.Windows.Forms.Button();
            this.EMOTE20 = new System.Windows.Forms.Button();
            this.EMOTE19 = new System.Windows.Forms.Button();
            this.EMOTE18 = new System.Windows.Forms.Button();
            this.EMOTE17 = new System.Windows.Forms.Button();
            this.EMOTE16 = new System.Windows.Forms.Button();
            this.EMOTE15 = new System.Windows.Forms.Button();
            this.EMOTE14 = new System.Windows.Forms.Button();
            this.EMOTE13 = new System.Windows.Forms.Button();
            this.EMOTE12 = new System.Windows.Forms.Button();
            this.EMOTE11 = new System.Windows.Forms.Button();
            this.EMOTE10 = new System.Windows.Forms.Button();
            this.EMOTE9 = new System.Windows.Forms.Button();
            this.EMOTE8 = new System.Windows.Forms.Button();
            this.EMOTE7 = new System.Windows.Forms.Button();
            this.EMOTE6 = new System.Windows.Forms.Button();
            this.EMOTE5 = new System.Windows.Forms.Button();
            this.EMOTE4 = new System.Windows.Forms.Button();
            this.EMOTE3 = new System.Windows.Forms.Button();
            this.EMOTE2 = new System.Windows.Forms.Button();
            this.EMOTE1 = new System.Windows.Forms.Button();
            this.ChatBox = new System.Windows.Forms.WebBrowser();
            this.button22 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.GlobalTab = new System.Windows.Forms.TabPage();
            this.panelGlobalInput = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonGlobalSend = new System.Windows.Forms.Button();
            this.ButtonGlobalEmojis = new System.Windows.Forms.Button();
            this.TxtGlobal = new System.Windows.Forms.TextBox();
            this.GlobalBox = new System.Windows.Forms.WebBrowser();
            this.ServerTab = new System.Windows.Forms.TabPage();
            this.ServerBox = new System.Windows.Forms.WebBrowser();
            this.LogTab = new System.Windows.Forms.TabPage();
            this.LogBox = new System.Windows.Forms.WebBrowser();
            this.BrowserTools = new System.Windows.Forms.ToolStrip();
            this.BrowserBack = new System.Windows.Forms.ToolStripButton();
            this.BrowserForward = new System.Windows.Forms.ToolStripButton();
            this.browserBarSep = new System.Windows.Forms.ToolStripSeparator();
            this.BrowserRefresh = new System.Windows.Forms.ToolStripButton();
            this.BrowserStop = new System.Windows.Forms.ToolStripButton();
            this.BrowserToolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.BrowserGO = new System.Windows.Forms.ToolStripButton();
            this.LblURL = new System.Windows.Forms.ToolStripLabel();
            this.TxtBrowserURL = new System.Windows.Forms.ToolStripTextBox();
            this.ClientMenuBar.SuspendLayout();
            this.TabRightClick.SuspendLayout();
            this.ChatBoxRightClick.SuspendLayout();
            this.LocalAvatarRightClick.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmallLogo)).BeginInit();
            this.StatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerClient)).BeginInit();
            this.SplitContainerClient.Panel1.SuspendLayout();
            this.SplitContainerClient.Panel2.SuspendLayout();
            this.SplitContainerClient.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.BrowserPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTypingSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTyping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTypingOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserBox)).BeginInit();
            this.TabBox.SuspendLayout();
            this.ChatTab.SuspendLayout();
            this.PanelChatInput.SuspendLayout();
            this.EmojiPanel.SuspendLayout();
            this.GlobalTab.SuspendLayout();
            this.panelGlobalInput.SuspendLayout();
            this.ServerTab.SuspendLayout();
            this.LogTab.SuspendLayout();
            this.BrowserTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientMenuBar
            // 
            this.ClientMenuBar.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ClientMenuBar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientMenuBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ClientMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ObservingState,
            this.VPlaces,
            this.Browser,
            this.Avatar,
            this.Tools,
            this.Options});
            this.ClientMenuBar.Location = new System.Drawing.Point(0, 0);
            this.ClientMenuBar.Name = "ClientMenuBar";
            this.ClientMenuBar.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.ClientMenuBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ClientMenuBar.Size = new System.Drawing.Size(1584, 28);
            this.ClientMenuBar.TabIndex = 1;
            // 
            // ObservingState
            // 
            this.ObservingState.BackColor = System.Drawing.Color.Transparent;
            this.ObservingState.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObservingState.ForeColor = System.Drawing.Color.White;
            this.ObservingState.Image = ((System.Drawing.Image)(resources.GetObject("ObservingState.Image")));
            this.ObservingState.Name = "ObservingState";
            this.ObservingState.Size = new System.Drawing.Size(80, 24);
            this.ObservingState.Tag = "ENTER";
            this.ObservingState.Text = "ENTER";
            this.ObservingState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ObservingState.ToolTipText = "Enter Chatroom";
            this.ObservingState.Click += new System.EventHandler(this.RoomState_Click);
            // 
            // VPlaces
            // 
            this.VPlaces.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VPlacesReconnect,
            this.VPlacesDisconnect,
            this.VPlacesSeparator,
            this.VPlacesManageAccount});
            this.VPlaces.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VPlaces.ForeColor = System.Drawing.Color.White;
            this.VPlaces.Image = ((System.Drawing.Image)(resources.GetObject("VPlaces.Image")));
            this.VPlaces.Name = "VPlaces";
            this.VPlaces.Size = new System.Drawing.Size(84, 24);
            this.VPlaces.Text = "VPlaces";
            // 
            // VPlacesReconnect
            // 
            this.VPlacesReconnect.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.VPlacesReconnect.ForeColor = System.Drawing.Color.White;
            this.VPlacesReconnect.Image = ((System.Drawing.Image)(resources.GetObject("VPlacesReconnect.Image")));
            this.VPlacesReconnect.Name = "VPlacesReconnect";
            this.VPlacesReconnect.Size = new System.Drawing.Size(174, 22);
            this.VPlacesReconnect.Text = "Reconnect";
            this.VPlacesReconnect.Click += new System.EventHandler(this.VPlacesReconnect_Click);
            // 
            // VPlacesDisconnect
            // 
            this.VPlacesDisconnect.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.VPlacesDisconnect.ForeColor = System.Drawing.Color.White;
            this.VPlacesDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("VPlacesDisconnect.Image")));
            this.VPlacesDisconnect.Name = "VPlacesDisconnect";
            this.VPlacesDisconnect.Size = new System.Drawing.Size(174, 22);
            this.VPlacesDisconnect.Text = "Disconnect";
            this.VPlacesDisconnect.Click += new System.EventHandler(this.VPlacesDisconnect_Click);
            // 
            // VPlacesSeparator
            // 
            this.VPlacesSeparator.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.VPlacesSeparator.ForeColor = System.Drawing.Color.White;
            this.VPlacesSeparator.Name = "VPlacesSeparator";
            this.VPlacesSeparator.Size = new System.Drawing.Size(171, 6);
            this.VPlacesSeparator.Visible = false;
            // 
            // VPlacesManageAccount
            // 
            this.VPlacesManageAccount.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.VPlacesManageAccount.ForeColor = System.Drawing.Color.White;
            this.VPlacesManageAccount.Image = ((System.Drawing.Image)(resources.GetObject("VPlacesManageAccount.Image")));
            this.VPlacesManageAccount.Name = "VPlacesManageAccount";
            this.VPlacesManageAccount.Size = new System.Drawing.Size(174, 22);
            this.VPlacesManageAccount.Text = "Manage Account";
            this.VPlacesManageAccount.Click += new System.EventHandler(this.VPlacesManageAccount_Click);
            // 
            // Browser
            // 
            this.Browser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BrowserZoomOut,
            this.BrowserZoomIn});
            this.Browser.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browser.ForeColor = System.Drawing.Color.White;
            this.Browser.Image = ((System.Drawing.Image)(resources.GetObject("Browser.Image")));
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(87, 24);
            this.Browser.Text = "Browser";
            // 
            // BrowserZoomOut
            // 
            this.BrowserZoomOut.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.BrowserZoomOut.ForeColor = System.Drawing.Color.White;
            this.BrowserZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("BrowserZoomOut.Image")));
            this.BrowserZoomOut.Name = "BrowserZoomOut";
            this.BrowserZoomOut.Size = new System.Drawing.Size(135, 22);
            this.BrowserZoomOut.Text = "Zoom Out";
            this.BrowserZoomOut.Click += new System.EventHandler(this.BrowserZoomOut_Click);
            // 
            // BrowserZoomIn
            // 
            this.BrowserZoomIn.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.BrowserZoomIn.ForeColor = System.Drawing.Color.White;
            this.BrowserZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("BrowserZoomIn.Image")));
            this.BrowserZoomIn.Name = "BrowserZoomIn";
            this.BrowserZoomIn.Size = new System.Drawing.Size(135, 22);
            this.BrowserZoomIn.Text = "Zoom In";
            this.BrowserZoomIn.Click += new System.EventHandler(this.BrowserZoomIn_Click);
            // 
            // Avatar
            // 
            this.Avatar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AvatarChange,
            this.AvatarSeparator,
            this.AvatarShow,
            this.AvatarSmartScale});
            this.Avatar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avatar.ForeColor = System.Drawing.Color.White;
            this.Avatar.Image = ((System.Drawing.Image)(resources.GetObject("Avatar.Image")));
            this.Avatar.Name = "Avatar";
            this.Avatar.Size = new System.Drawing.Size(83, 24);
            this.Avatar.Text = "Avatars";
            // 
            // AvatarChange
            // 
            this.AvatarChange.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.AvatarChange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvatarChange.ForeColor = System.Drawing.Color.White;
            this.AvatarChange.Image = ((System.Drawing.Image)(resources.GetObject("AvatarChange.Image")));
            this.AvatarChange.Name = "AvatarChange";
            this.AvatarChange.Size = new System.Drawing.Size(161, 22);
            this.AvatarChange.Text = "Change Avatar";
            this.AvatarChange.Click += new System.EventHandler(this.AvatarChange_Click);
            // 
            // AvatarSeparator
            // 
            this.AvatarSeparator.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.AvatarSeparator.ForeColor = System.Drawing.Color.White;
            this.AvatarSeparator.Name = "AvatarSeparator";
            this.AvatarSeparator.Size = new System.Drawing.Size(158, 6);
            this.AvatarSeparator.Visible = false;
            // 
            // AvatarShow
            // 
            this.AvatarShow.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.AvatarShow.Checked = true;
            this.AvatarShow.CheckOnClick = true;
            this.AvatarShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AvatarShow.ForeColor = System.Drawing.Color.White;
            this.AvatarShow.Name = "AvatarShow";
            this.AvatarShow.Size = new System.Drawing.Size(161, 22);
            this.AvatarShow.Text = "Show Avatars";
            this.AvatarShow.Click += new System.EventHandler(this.AvatarShow_Click);
            // 
            // AvatarSmartScale
            // 
            this.AvatarSmartScale.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.AvatarSmartScale.ForeColor = System.Drawing.Color.White;
            this.AvatarSmartScale.Name = "AvatarSmartScale";
            this.AvatarSmartScale.Size = new System.Drawing.Size(161, 22);
            this.AvatarSmartScale.Text = "Smart Scaling";
            this.AvatarSmartScale.Click += new System.EventHandler(this.AvatarSmartScale_Click);
            // 
            // Tools
            // 
            this.Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolsRoomDirectory,
            this.ToolsLocateUser,
            this.ToolsSeparator,
            this.ToolsHostControlPanel,
            this.ToolsBingoControlPanel});
            this.Tools.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tools.ForeColor = System.Drawing.Color.White;
            this.Tools.Image = ((System.Drawing.Image)(resources.GetObject("Tools.Image")));
            this.Tools.Name = "Tools";
            this.Tools.Size = new System.Drawing.Size(71, 24);
            this.Tools.Text = "Tools";
            // 
            // ToolsRoomDirectory
            // 
            this.ToolsRoomDirectory.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsRoomDirectory.ForeColor = System.Drawing.Color.White;
            this.ToolsRoomDirectory.Image = ((System.Drawing.Image)(resources.GetObject("ToolsRoomDirectory.Image")));
            this.ToolsRoomDirectory.Name = "ToolsRoomDirectory";
            this.ToolsRoomDirectory.Size = new System.Drawing.Size(191, 22);
            this.ToolsRoomDirectory.Text = "Room Directory";
            this.ToolsRoomDirectory.Click += new System.EventHandler(this.ToolsRoomDirectory_Click);
            // 
            // ToolsLocateUser
            // 
            this.ToolsLocateUser.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsLocateUser.ForeColor = System.Drawing.Color.White;
            this.ToolsLocateUser.Image = ((System.Drawing.Image)(resources.GetObject("ToolsLocateUser.Image")));
            this.ToolsLocateUser.Name = "ToolsLocateUser";
            this.ToolsLocateUser.Size = new System.Drawing.Size(191, 22);
            this.ToolsLocateUser.Text = "Locate User";
            this.ToolsLocateUser.Click += new System.EventHandler(this.ToolsLocateUser_Click);
            // 
            // ToolsSeparator
            // 
            this.ToolsSeparator.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsSeparator.ForeColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsSeparator.Name = "ToolsSeparator";
            this.ToolsSeparator.Size = new System.Drawing.Size(188, 6);
            this.ToolsSeparator.Visible = false;
            // 
            // ToolsHostControlPanel
            // 
            this.ToolsHostControlPanel.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsHostControlPanel.ForeColor = System.Drawing.Color.White;
            this.ToolsHostControlPanel.Image = ((System.Drawing.Image)(resources.GetObject("ToolsHostControlPanel.Image")));
            this.ToolsHostControlPanel.Name = "ToolsHostControlPanel";
            this.ToolsHostControlPanel.Size = new System.Drawing.Size(191, 22);
            this.ToolsHostControlPanel.Text = "Host Control Panel";
            this.ToolsHostControlPanel.Click += new System.EventHandler(this.ToolsHostControlPanel_Click);
            // 
            // ToolsBingoControlPanel
            // 
            this.ToolsBingoControlPanel.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ToolsBingoControlPanel.ForeColor = System.Drawing.Color.White;
            this.ToolsBingoControlPanel.Image = ((System.Drawing.Image)(resources.GetObject("ToolsBingoControlPanel.Image")));
            this.ToolsBingoControlPanel.Name = "ToolsBingoControlPanel";
            this.ToolsBingoControlPanel.Size = new System.Drawing.Size(191, 22);
            this.ToolsBingoControlPanel.Text = "Bingo Control Panel";
            this.ToolsBingoControlPanel.Click += new System.EventHandler(this.ToolsBingoControlPanel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.Transparent;
            this.Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionsUserPreferences});
            this.Options.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Image = ((System.Drawing.Image)(resources.GetObject("Options.Image")));
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(86, 24);
            this.Options.Text = "Options";
            // 
            // OptionsUserPreferences
            // 
            this.OptionsUserPreferences.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.OptionsUserPreferences.ForeColor = System.Drawing.Color.White;
            this.OptionsUserPreferences.Image = ((System.Drawing.Image)(resources.GetObject("OptionsUserPreferences.Image")));
            this.OptionsUserPreferences.Name = "OptionsUserPreferences";
            this.OptionsUserPreferences.Size = new System.Drawing.Size(175, 22);
            this.OptionsUserPreferences.Text = "User Preferences";
            this.OptionsUserPreferences.Click += new System.EventHandler(this.OptionsUserPreferences_Click);
            // 
            // TabRightClick
            // 
            this.TabRightClick.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TabRightClickClose,
            this.TabRightClickRename});
            this.TabRightClick.Name = "TabClickMenu";
            this.TabRightClick.Size = new System.Drawing.Size(149, 48);
            // 
            // TabRightClickClose
            // 
            this.TabRightClickClose.Image = ((System.Drawing.Image)(resources.GetObject("TabRightClickClose.Image")));
            this.TabRightClickClose.Name = "TabRightClickClose";
            this.TabRightClickClose.Size = new System.Drawing.Size(148, 22);
            this.TabRightClickClose.Text = "Close Tab";
            this.TabRightClickClose.Click += new System.EventHandler(this.TabRightClickClose_Click);
            // 
            // TabRightClickRename
            // 
            this.TabRightClickRename.Image = ((System.Drawing.Image)(resources.GetObject("TabRightClickRename.Image")));
            this.TabRightClickRename.Name = "TabRightClickRename";
            this.TabRightClickRename.Size = new System.Drawing.Size(148, 22);
            this.TabRightClickRename.Text = "Rename Tab";
            this.TabRightClickRename.Click += new System.EventHandler(this.TabRightClickRename_Click);
            // 
            // ChatBoxRightClick
            // 
            this.ChatBoxRightClick.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChatBoxRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChatBoxRightClickCopy,
            this.ChatBoxRightClickClear,
            this.ChatMenuSep,
            this.ChatBoxRightClickScroll});
            this.ChatBoxRightClick.Name = "RightClickMenu";
            this.ChatBoxRightClick.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ChatBoxRightClick.Size = new System.Drawing.Size(140, 76);
            // 
            // ChatBoxRightClickCopy
            // 
            this.ChatBoxRightClickCopy.Image = ((System.Drawing.Image)(resources.GetObject("ChatBoxRightClickCopy.Image")));
            this.ChatBoxRightClickCopy.Name = "ChatBoxRightClickCopy";
            this.ChatBoxRightClickCopy.Size = new System.Drawing.Size(139, 22);
            this.ChatBoxRightClickCopy.Text = "Copy Text";
            this.ChatBoxRightClickCopy.Click += new System.EventHandler(this.ChatBoxRightClickCopy_Click);
            // 
            // ChatBoxRightClickClear
            // 
            this.ChatBoxRightClickClear.Image = ((System.Drawing.Image)(resources.GetObject("ChatBoxRightClickClear.Image")));
            this.ChatBoxRightClickClear.Name = "ChatBoxRightClickClear";
            this.ChatBoxRightClickClear.Size = new System.Drawing.Size(139, 22);
            this.ChatBoxRightClickClear.Text = "Clear Chat";
            this.ChatBoxRightClickClear.Click += new System.EventHandler(this.ChatBoxRightClickClear_Click);
            // 
            // ChatMenuSep
            // 
            this.ChatMenuSep.Name = "ChatMenuSep";
            this.ChatMenuSep.Size = new System.Drawing.Size(136, 6);
            // 
            // ChatBoxRightClickScroll
            // 
            this.ChatBoxRightClickScroll.Checked = true;
            this.ChatBoxRightClickScroll.CheckOnClick = true;
            this.ChatBoxRightClickScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChatBoxRightClickScroll.Name = "ChatBoxRightClickScroll";
            this.ChatBoxRightClickScroll.Size = new System.Drawing.Size(139, 22);
            this.ChatBoxRightClickScroll.Text = "Auto Scroll";
            this.ChatBoxRightClickScroll.Click += new System.EventHandler(this.ChatBoxRightClickScroll_Click);
            // 
            // TabImageList
            // 
            this.TabImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TabImageList.ImageStream")));
            this.TabImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TabImageList.Images.SetKeyName(0, "room");
            this.TabImageList.Images.SetKeyName(1, "global");
            this.TabImageList.Images.SetKeyName(2, "server");
            this.TabImageList.Images.SetKeyName(3, "log");
            this.TabImageList.Images.SetKeyName(4, "im");
            this.TabImageList.Images.SetKeyName(5, "unread");
            this.TabImageList.Images.SetKeyName(6, "hook");
            // 
            // LocalAvatarRightClick
            // 
            this.LocalAvatarRightClick.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocalAvatarRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocalAvatarRightClickEdit,
            this.LocalAvatarRightClickChange,
            this.LocalAvatarRightClickSeparator,
            this.LocalAvatarRightClickFlipHorizontal,
            this.LocalAvatatRightClickFlipVertical});
            this.LocalAvatarRightClick.Name = "AvatarRightClick";
            this.LocalAvatarRightClick.Size = new System.Drawing.Size(170, 98);
            // 
            // LocalAvatarRightClickEdit
            // 
            this.LocalAvatarRightClickEdit.Image = ((System.Drawing.Image)(resources.GetObject("LocalAvatarRightClickEdit.Image")));
            this.LocalAvatarRightClickEdit.Name = "LocalAvatarRightClickEdit";
            this.LocalAvatarRightClickEdit.Size = new System.Drawing.Size(169, 22);
            this.LocalAvatarRightClickEdit.Text = "Edit Identity";
            this.LocalAvatarRightClickEdit.Click += new System.EventHandler(this.LocalAvatarRightClickEdit_Click);
            // 
            // LocalAvatarRightClickChange
            // 
            this.LocalAvatarRightClickChange.Image = ((System.Drawing.Image)(resources.GetObject("LocalAvatarRightClickChange.Image")));
            this.LocalAvatarRightClickChange.Name = "LocalAvatarRightClickChange";
            this.LocalAvatarRightClickChange.Size = new System.Drawing.Size(169, 22);
            this.LocalAvatarRightClickChange.Text = "Change Avatar";
            this.LocalAvatarRightClickChange.Click += new System.EventHandler(this.LocalAvatarRightClickChange_Click);
            // 
            // LocalAvatarRightClickSeparator
            // 
            this.LocalAvatarRightClickSeparator.Name = "LocalAvatarRightClickSeparator";
            this.LocalAvatarRightClickSeparator.Size = new System.Drawing.Size(166, 6);
            // 
            // LocalAvatarRightClickFlipHorizontal
            // 
            this.LocalAvatarRightClickFlipHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("LocalAvatarRightClickFlipHorizontal.Image")));
            this.LocalAvatarRightClickFlipHorizontal.Name = "LocalAvatarRightClickFlipHorizontal";
            this.LocalAvatarRightClickFlipHorizontal.Size = new System.Drawing.Size(169, 22);
            this.LocalAvatarRightClickFlipHorizontal.Text = "Flip Horizontally";
            this.LocalAvatarRightClickFlipHorizontal.Click += new System.EventHandler(this.LocalAvatarRightClickFlipHorizontal_Click);
            // 
            // LocalAvatatRightClickFlipVertical
            // 
            this.LocalAvatatRightClickFlipVertical.Image = ((System.Drawing.Image)(resources.GetObject("LocalAvatatRightClickFlipVertical.Image")));
            this.LocalAvatatRightClickFlipVertical.Name = "LocalAvatatRightClickFlipVertical";
            this.LocalAvatatRightClickFlipVertical.Size = new System.Drawing.Size(169, 22);
            this.LocalAvatatRightClickFlipVertical.Text = "Flip Vertically";
            this.LocalAvatatRightClickFlipVertical.Click += new System.EventHandler(this.LocalAvatatRightClickFlipVertical_Click);
            // 
            // RightPanel
            // 
            this.RightPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.RightPanel.ColumnCount = 1;
            this.RightPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightPanel.Controls.Add(this.LstRoomList, 0, 1);
            this.RightPanel.Controls.Add(this.ButtonPanel, 0, 2);
            this.RightPanel.Controls.Add(this.SmallLogo, 0, 0);
            this.RightPanel.Location = new System.Drawing.Point(1238, 61);
            this.RightPanel.Margin = new System.Windows.Forms.Padding(4);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 12);
            this.RightPanel.RowCount = 3;
            this.RightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.RightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.RightPanel.Size = new System.Drawing.Size(350, 774);
            this.RightPanel.TabIndex = 29;
            // 
            // LstRoomList
            // 
            this.LstRoomList.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.LstRoomList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LstRoomList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LstRoomList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.LstRoomList.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstRoomList.ForeColor = System.Drawing.Color.White;
            this.LstRoomList.ImageKey = "member";
            this.LstRoomList.ImageList = this.RoomListImages;
            this.LstRoomList.Indent = 20;
            this.LstRoomList.ItemHeight = 27;
            this.LstRoomList.LineColor = System.Drawing.Color.DimGray;
            this.LstRoomList.Location = new System.Drawing.Point(4, 164);
            this.LstRoomList.Margin = new System.Windows.Forms.Padding(4);
            this.LstRoomList.Name = "LstRoomList";
            this.LstRoomList.SelectedImageKey = "member";
            this.LstRoomList.ShowLines = false;
            this.LstRoomList.ShowPlusMinus = false;
            this.LstRoomList.ShowRootLines = false;
            this.LstRoomList.Size = new System.Drawing.Size(337, 518);
            this.LstRoomList.StateImageList = this.RoomListStateImages;
            this.LstRoomList.TabIndex = 31;
            // 
            // RoomListImages
            // 
            this.RoomListImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RoomListImages.ImageStream")));
            this.RoomListImages.TransparentColor = System.Drawing.Color.Transparent;
            this.RoomListImages.Images.SetKeyName(0, "chatroom");
            this.RoomListImages.Images.SetKeyName(1, "chatroomalt");
            this.RoomListImages.Images.SetKeyName(2, "dev");
            this.RoomListImages.Images.SetKeyName(3, "arrow_right");
            this.RoomListImages.Images.SetKeyName(4, "arrow_down");
            this.RoomListImages.Images.SetKeyName(5, "observing");
            this.RoomListImages.Images.SetKeyName(6, "member");
            this.RoomListImages.Images.SetKeyName(7, "zenterio");
            this.RoomListImages.Images.SetKeyName(8, "bridabex");
            this.RoomListImages.Images.SetKeyName(9, "fenvoto");
            this.RoomListImages.Images.SetKeyName(10, "premium");
            this.RoomListImages.Images.SetKeyName(11, "corrupt");
            this.RoomListImages.Images.SetKeyName(12, "cm");
            this.RoomListImages.Images.SetKeyName(13, "prime");
            this.RoomListImages.Images.SetKeyName(14, "system");
            this.RoomListImages.Images.SetKeyName(15, "shost");
            this.RoomListImages.Images.SetKeyName(16, "jhost");
            this.RoomListImages.Images.SetKeyName(17, "ehost");
            this.RoomListImages.Images.SetKeyName(18, "hook");
            this.RoomListImages.Images.SetKeyName(19, "bamboo");
            this.RoomListImages.Images.SetKeyName(20, "bashful");
            this.RoomListImages.Images.SetKeyName(21, "bonkers");
            this.RoomListImages.Images.SetKeyName(22, "bling");
            this.RoomListImages.Images.SetKeyName(23, "clown");
            this.RoomListImages.Images.SetKeyName(24, "drama");
            this.RoomListImages.Images.SetKeyName(25, "foxy");
            this.RoomListImages.Images.SetKeyName(26, "frogger");
            this.RoomListImages.Images.SetKeyName(27, "hala");
            this.RoomListImages.Images.SetKeyName(28, "lover");
            this.RoomListImages.Images.SetKeyName(29, "lovesick");
            this.RoomListImages.Images.SetKeyName(30, "mouthy");
            this.RoomListImages.Images.SetKeyName(31, "poison");
            this.RoomListImages.Images.SetKeyName(32, "reaper");
            this.RoomListImages.Images.SetKeyName(33, "retro");
            this.RoomListImages.Images.SetKeyName(34, "rockstar");
            this.RoomListImages.Images.SetKeyName(35, "stalker");
            this.RoomListImages.Images.SetKeyName(36, "supercute");
            this.RoomListImages.Images.SetKeyName(37, "terminator");
            this.RoomListImages.Images.SetKeyName(38, "8ball");
            this.RoomListImages.Images.SetKeyName(39, "alien");
            this.RoomListImages.Images.SetKeyName(40, "emo");
            this.RoomListImages.Images.SetKeyName(41, "cold");
            this.RoomListImages.Images.SetKeyName(42, "jealous");
            this.RoomListImages.Images.SetKeyName(43, "loyal");
            this.RoomListImages.Images.SetKeyName(44, "happy");
            this.RoomListImages.Images.SetKeyName(45, "broken");
            this.RoomListImages.Images.SetKeyName(46, "hunter");
            this.RoomListImages.Images.SetKeyName(47, "gambler");
            this.RoomListImages.Images.SetKeyName(48, "follower");
            this.RoomListImages.Images.SetKeyName(49, "guitar");
            this.RoomListImages.Images.SetKeyName(50, "audiophile");
            this.RoomListImages.Images.SetKeyName(51, "warrior");
            this.RoomListImages.Images.SetKeyName(52, "mousy");
            this.RoomListImages.Images.SetKeyName(53, "musician");
            this.RoomListImages.Images.SetKeyName(54, "tracker");
            this.RoomListImages.Images.SetKeyName(55, "speedy");
            this.RoomListImages.Images.SetKeyName(56, "seeker");
            this.RoomListImages.Images.SetKeyName(57, "recluse");
            this.RoomListImages.Images.SetKeyName(58, "crossed");
            this.RoomListImages.Images.SetKeyName(59, "unicorn");
            this.RoomListImages.Images.SetKeyName(60, "deadly");
            this.RoomListImages.Images.SetKeyName(61, "classy");
            this.RoomListImages.Images.SetKeyName(62, "evil");
            this.RoomListImages.Images.SetKeyName(63, "ghost");
            this.RoomListImages.Images.SetKeyName(64, "harmony");
            this.RoomListImages.Images.SetKeyName(65, "zombie");
            this.RoomListImages.Images.SetKeyName(66, "melsymbol");
            this.RoomListImages.Images.SetKeyName(67, "melpot");
            this.RoomListImages.Images.SetKeyName(68, "melzen");
            this.RoomListImages.Images.SetKeyName(69, "devmask");
            this.RoomListImages.Images.SetKeyName(70, "breakdance");
            this.RoomListImages.Images.SetKeyName(71, "carousel");
            this.RoomListImages.Images.SetKeyName(72, "cinema");
            this.RoomListImages.Images.SetKeyName(73, "curious");
            this.RoomListImages.Images.SetKeyName(74, "lightpeace");
            this.RoomListImages.Images.SetKeyName(75, "darkpeace");
            this.RoomListImages.Images.SetKeyName(76, "devil");
            this.RoomListImages.Images.SetKeyName(77, "flipper");
            this.RoomListImages.Images.SetKeyName(78, "solidarity");
            this.RoomListImages.Images.SetKeyName(79, "sunshine");
            // 
            // RoomListStateImages
            // 
            this.RoomListStateImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RoomListStateImages.ImageStream")));
            this.RoomListStateImages.TransparentColor = System.Drawing.Color.Transparent;
            this.RoomListStateImages.Images.SetKeyName(0, "arrow_right");
            this.RoomListStateImages.Images.SetKeyName(1, "arrow_down");
            this.RoomListStateImages.Images.SetKeyName(2, "blank");
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonPanel.Controls.Add(this.ButtonLocate);
            this.ButtonPanel.Controls.Add(this.ButtonMessage);
            this.ButtonPanel.Controls.Add(this.ButtonProfile);
            this.ButtonPanel.Location = new System.Drawing.Point(50, 690);
            this.ButtonPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(244, 68);
            this.ButtonPanel.TabIndex = 33;
            // 
            // ButtonLocate
            // 
            this.ButtonLocate.FlatAppearance.BorderSize = 0;
            this.ButtonLocate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ButtonLocate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ButtonLocate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLocate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonLocate.Image = ((System.Drawing.Image)(resources.GetObject("ButtonLocate.Image")));
            this.ButtonLocate.Location = new System.Drawing.Point(164, 4);
            this.ButtonLocate.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonLocate.Name = "ButtonLocate";
            this.ButtonLocate.Size = new System.Drawing.Size(66, 64);
            this.ButtonLocate.TabIndex = 3;
            this.AvatarToolTip.SetToolTip(this.ButtonLocate, "Locate selected user");
            this.ButtonLocate.UseVisualStyleBackColor = true;
            this.ButtonLocate.Click += new System.EventHandler(this.ButtonLocate_Click);
            // 
            // ButtonMessage
            // 
            this.ButtonMessage.FlatAppearance.BorderSize = 0;
            this.ButtonMessage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ButtonMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ButtonMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonMessage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonMessage.Image = ((System.Drawing.Image)(resources.GetObject("ButtonMessage.Image")));
            this.ButtonMessage.Location = new System.Drawing.Point(89, 2);
            this.ButtonMessage.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonMessage.Name = "ButtonMessage";
            this.ButtonMessage.Size = new System.Drawing.Size(66, 67);
            this.ButtonMessage.TabIndex = 1;
            this.AvatarToolTip.SetToolTip(this.ButtonMessage, "Send PM to selected user");
            this.ButtonMessage.UseVisualStyleBackColor = true;
            this.ButtonMessage.Click += new System.EventHandler(this.ButtonMessage_Click);
            // 
            // ButtonProfile
            // 
            this.ButtonProfile.BackColor = System.Drawing.Color.Transparent;
            this.ButtonProfile.FlatAppearance.BorderSize = 0;
            this.ButtonProfile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ButtonProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ButtonProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonProfile.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonProfile.Image = ((System.Drawing.Image)(resources.GetObject("ButtonProfile.Image")));
            this.ButtonProfile.Location = new System.Drawing.Point(17, 2);
            this.ButtonProfile.Margin = new System.Windows.Forms.Padding(1);
            this.ButtonProfile.Name = "ButtonProfile";
            this.ButtonProfile.Size = new System.Drawing.Size(66, 67);
            this.ButtonProfile.TabIndex = 0;
            this.AvatarToolTip.SetToolTip(this.ButtonProfile, "View selected users profile");
            this.ButtonProfile.UseVisualStyleBackColor = false;
            this.ButtonProfile.Click += new System.EventHandler(this.ButtonProfile_Click);
            // 
            // SmallLogo
            // 
            this.SmallLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SmallLogo.Image = ((System.Drawing.Image)(resources.GetObject("SmallLogo.Image")));
            this.SmallLogo.Location = new System.Drawing.Point(47, 15);
            this.SmallLogo.MaximumSize = new System.Drawing.Size(500, 250);
            this.SmallLogo.Name = "SmallLogo";
            this.SmallLogo.Size = new System.Drawing.Size(250, 130);
            this.SmallLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.SmallLogo.TabIndex = 34;
            this.SmallLogo.TabStop = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.StatusBar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClientNetworkStatus,
            this.ClientConnectionStatus,
            this.ClientBalance,
            this.ClientRoles});
            this.StatusBar.Location = new System.Drawing.Point(0, 836);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.ShowItemToolTips = true;
            this.StatusBar.Size = new System.Drawing.Size(1584, 25);
            this.StatusBar.TabIndex = 30;
            this.StatusBar.Text = "{Status Message}";
            // 
            // ClientNetworkStatus
            // 
            this.ClientNetworkStatus.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ClientNetworkStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientNetworkStatus.ForeColor = System.Drawing.Color.FromArgb(216, 222, 233);
            this.ClientNetworkStatus.Image = ((System.Drawing.Image)(resources.GetObject("ClientNetworkStatus.Image")));
            this.ClientNetworkStatus.Name = "ClientNetworkStatus";
            this.ClientNetworkStatus.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ClientNetworkStatus.Size = new System.Drawing.Size(79, 20);
            this.ClientNetworkStatus.Text = "Offline";
            // 
            // ClientConnectionStatus
            // 
            this.ClientConnectionStatus.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ClientConnectionStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientConnectionStatus.ForeColor = System.Drawing.Color.FromArgb(216, 222, 233);
            this.ClientConnectionStatus.Image = ((System.Drawing.Image)(resources.GetObject("ClientConnectionStatus.Image")));
            this.ClientConnectionStatus.Name = "ClientConnectionStatus";
            this.ClientConnectionStatus.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ClientConnectionStatus.Size = new System.Drawing.Size(122, 20);
            this.ClientConnectionStatus.Text = "Not connected";
            // 
            // ClientBalance
            // 
            this.ClientBalance.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.ClientBalance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientBalance.ForeColor = System.Drawing.Color.FromArgb(216, 222, 233);
            this.ClientBalance.Image = ((System.Drawing.Image)(resources.GetObject("ClientBalance.Image")));
            this.ClientBalance.LinkColor = System.Drawing.Color.Blue;
            this.ClientBalance.Name = "ClientBalance";
            this.ClientBalance.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ClientBalance.Size = new System.Drawing.Size(49, 20);
            this.ClientBalance.Text = "0";
            // 
            // ClientRoles
            // 
            this.ClientRoles.AutoToolTip = false;
            this.ClientRoles.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientRoles.DropDownButtonWidth = 20;
            this.ClientRoles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientRoles.ForeColor = System.Drawing.Color.FromArgb(216, 222, 233);
            this.ClientRoles.Image = ((System.Drawing.Image)(resources.GetObject("ClientRoles.Image")));
            this.ClientRoles.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientRoles.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.ClientRoles.Name = "ClientRoles";
            this.ClientRoles.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ClientRoles.Size = new System.Drawing.Size(113, 20);
            this.ClientRoles.Text = "member";
            this.ClientRoles.ButtonClick += new System.EventHandler(this.ClientRoles_ButtonClick);
            // 
            // OtherImages
            // 
            this.OtherImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("OtherImages.ImageStream")));
            this.OtherImages.TransparentColor = System.Drawing.Color.Transparent;
            this.OtherImages.Images.SetKeyName(0, "avatarFinger");
            this.OtherImages.Images.SetKeyName(1, "");
            this.OtherImages.Images.SetKeyName(2, "");
            // 
            // AvatarToolTip
            // 
            this.AvatarToolTip.AutomaticDelay = 0;
            this.AvatarToolTip.AutoPopDelay = 2000;
            this.AvatarToolTip.BackColor = System.Drawing.Color.Silver;
            this.AvatarToolTip.InitialDelay = 100;
            this.AvatarToolTip.OwnerDraw = true;
            this.AvatarToolTip.ReshowDelay = 0;
            this.AvatarToolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.AvatarToolTip_Draw);
            // 
            // ButtonRoomSend
            // 
            this.ButtonRoomSend.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.ButtonRoomSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonRoomSend.FlatAppearance.BorderSize = 0;
            this.ButtonRoomSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ButtonRoomSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRoomSend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRoomSend.ForeColor = System.Drawing.Color.White;
            this.ButtonRoomSend.Location = new System.Drawing.Point(1125, 3);
            this.ButtonRoomSend.Name = "ButtonRoomSend";
            this.ButtonRoomSend.Size = new System.Drawing.Size(94, 34);
            this.ButtonRoomSend.TabIndex = 46;
            this.ButtonRoomSend.Text = "Send";
            this.AvatarToolTip.SetToolTip(this.ButtonRoomSend, "Send Message");
            this.ButtonRoomSend.UseVisualStyleBackColor = false;
            // 
            // ButtonRoomEmojis
            // 
            this.ButtonRoomEmojis.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.ButtonRoomEmojis.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonRoomEmojis.FlatAppearance.BorderSize = 0;
            this.ButtonRoomEmojis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ButtonRoomEmojis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRoomEmojis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonRoomEmojis.ForeColor = System.Drawing.Color.White;
            this.ButtonRoomEmojis.Image = ((System.Drawing.Image)(resources.GetObject("ButtonRoomEmojis.Image")));
            this.ButtonRoomEmojis.Location = new System.Drawing.Point(1087, 3);
            this.ButtonRoomEmojis.Name = "ButtonRoomEmojis";
            this.ButtonRoomEmojis.Size = new System.Drawing.Size(32, 34);
            this.ButtonRoomEmojis.TabIndex = 44;
            this.AvatarToolTip.SetToolTip(this.ButtonRoomEmojis, "Open Emoji Panel");
            this.ButtonRoomEmojis.UseVisualStyleBackColor = false;
            // 
            // SplitContainerClient
            // 
            this.SplitContainerClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SplitContainerClient.Location = new System.Drawing.Point(0, 57);
            this.SplitContainerClient.Margin = new System.Windows.Forms.Padding(0);
            this.SplitContainerClient.Name = "SplitContainerClient";
            this.SplitContainerClient.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitContainerClient.Panel1.Controls.Add(this.LeftPanel);
            this.SplitContainerClient.Panel1MinSize = 400;
            this.SplitContainerClient.Panel2.Controls.Add(this.TabBox);
            this.SplitContainerClient.Panel2MinSize = 100;
            this.SplitContainerClient.Size = new System.Drawing.Size(1241, 778);
            this.SplitContainerClient.SplitterDistance = 464;
            this.SplitContainerClient.SplitterWidth = 5;
            this.SplitContainerClient.TabIndex = 31;
            this.SplitContainerClient.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainerClient_SplitterMoved);
            // 
            // LeftPanel
            // 
            this.LeftPanel.ColumnCount = 1;
            this.LeftPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftPanel.Controls.Add(this.BrowserPanel, 0, 0);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.RowCount = 1;
            this.LeftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LeftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 464F));
            this.LeftPanel.Size = new System.Drawing.Size(1241, 464);
            this.LeftPanel.TabIndex = 29;
            // 
            // BrowserPanel
            // 
            this.BrowserPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BrowserPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BrowserPanel.Controls.Add(this.WebBrowser);
            this.BrowserPanel.Controls.Add(this.LocalAvatar);
            this.BrowserPanel.Controls.Add(this.PbTypingSmall);
            this.BrowserPanel.Controls.Add(this.PbTyping);
            this.BrowserPanel.Controls.Add(this.PbTypingOld);
            this.BrowserPanel.Controls.Add(this.BrowserBox);
            this.BrowserPanel.Location = new System.Drawing.Point(3, 3);
            this.BrowserPanel.Name = "BrowserPanel";
            this.BrowserPanel.Size = new System.Drawing.Size(1235, 458);
            this.BrowserPanel.TabIndex = 32;
            // 
            // WebBrowser
            // 
            this.WebBrowser.AllowExternalDrop = false;
            this.WebBrowser.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.WebBrowser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.WebBrowser.CreationProperties = null;
            this.WebBrowser.DefaultBackgroundColor = System.Drawing.Color.Transparent;
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.ForeColor = System.Drawing.Color.White;
            this.WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser.Margin = new System.Windows.Forms.Padding(4);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(1233, 456);
            this.WebBrowser.TabIndex = 60;
            this.WebBrowser.TabStop = false;
            this.WebBrowser.ZoomFactor = 1D;
            this.WebBrowser.SourceChanged += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2SourceChangedEventArgs>(this.WebBrowser_SourceChanged);
            this.WebBrowser.Resize += new System.EventHandler(this.WebBrowser_Resize);
            // 
            // LocalAvatar
            // 
            this.LocalAvatar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LocalAvatar.BackColor = System.Drawing.Color.Black;
            this.LocalAvatar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LocalAvatar.ContextMenuStrip = this.LocalAvatarRightClick;
            this.LocalAvatar.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocalAvatar.ErrorImage = global::FendaTro.Properties.Resources.loading;
            this.LocalAvatar.Image = ((System.Drawing.Image)(resources.GetObject("LocalAvatar.Image")));
            this.LocalAvatar.InitialImage = global::FendaTro.Properties.Resources.loading;
            this.LocalAvatar.Location = new System.Drawing.Point(1117, 350);
            this.LocalAvatar.Margin = new System.Windows.Forms.Padding(0);
            this.LocalAvatar.Name = "LocalAvatar";
            this.LocalAvatar.Size = new System.Drawing.Size(100, 100);
            this.LocalAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LocalAvatar.TabIndex = 59;
            this.LocalAvatar.TabStop = false;
            this.LocalAvatar.Visible = false;
            // 
            // PbTypingSmall
            // 
            this.PbTypingSmall.Image = ((System.Drawing.Image)(resources.GetObject("PbTypingSmall.Image")));
            this.PbTypingSmall.Location = new System.Drawing.Point(1170, 330);
            this.PbTypingSmall.Name = "PbTypingSmall";
            this.PbTypingSmall.Size = new System.Drawing.Size(15, 24);
            this.PbTypingSmall.TabIndex = 58;
            this.PbTypingSmall.TabStop = false;
            this.PbTypingSmall.Visible = false;
            // 
            // PbTyping
            // 
            this.PbTyping.Image = ((System.Drawing.Image)(resources.GetObject("PbTyping.Image")));
            this.PbTyping.Location = new System.Drawing.Point(1147, 330);
            this.PbTyping.Name = "PbTyping";
            this.PbTyping.Size = new System.Drawing.Size(17, 24);
            this.PbTyping.TabIndex = 57;
            this.PbTyping.TabStop = false;
            this.PbTyping.Visible = false;
            // 
            // PbTypingOld
            // 
            this.PbTypingOld.BackColor = System.Drawing.Color.Transparent;
            this.PbTypingOld.Image = ((System.Drawing.Image)(resources.GetObject("PbTypingOld.Image")));
            this.PbTypingOld.Location = new System.Drawing.Point(1117, 330);
            this.PbTypingOld.Name = "PbTypingOld";
            this.PbTypingOld.Size = new System.Drawing.Size(24, 24);
            this.PbTypingOld.TabIndex = 55;
            this.PbTypingOld.TabStop = false;
            this.PbTypingOld.Visible = false;
            // 
            // BrowserBox
            // 
            this.BrowserBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BrowserBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowserBox.Location = new System.Drawing.Point(0, 0);
            this.BrowserBox.Name = "BrowserBox";
            this.BrowserBox.Size = new System.Drawing.Size(1233, 456);
            this.BrowserBox.TabIndex = 42;
            this.BrowserBox.TabStop = false;
            // 
            // TabBox
            // 
            this.TabBox.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.TabBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TabBox.Controls.Add(this.ChatTab);
            this.TabBox.Controls.Add(this.GlobalTab);
            this.TabBox.Controls.Add(this.ServerTab);
            this.TabBox.Controls.Add(this.LogTab);
            this.TabBox.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabBox.ImageList = this.TabImageList;
            this.TabBox.Location = new System.Drawing.Point(0, 0);
            this.TabBox.Margin = new System.Windows.Forms.Padding(0);
            this.TabBox.Name = "TabBox";
            this.TabBox.Padding = new System.Drawing.Point(10, 7);
            this.TabBox.SelectedIndex = 0;
            this.TabBox.ShowToolTips = true;
            this.TabBox.Size = new System.Drawing.Size(1238, 303);
            this.TabBox.TabIndex = 32;
            this.TabBox.Click += new System.EventHandler(this.TabBox_Click);
            this.TabBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TabBox_MouseClick);
            // 
            // ChatTab
            // 
            this.ChatTab.BackColor = System.Drawing.Color.Transparent;
            this.ChatTab.Controls.Add(this.PanelChatInput);
            this.ChatTab.Controls.Add(this.EmojiPanel);
            this.ChatTab.Controls.Add(this.ChatBox);
            this.ChatTab.Controls.Add(this.button22);
            this.ChatTab.Controls.Add(this.button24);
            this.ChatTab.Controls.Add(this.button23);
            this.ChatTab.ImageIndex = 0;
            this.ChatTab.Location = new System.Drawing.Point(4, 4);
            this.ChatTab.Margin = new System.Windows.Forms.Padding(2);
            this.ChatTab.Name = "ChatTab";
            this.ChatTab.Padding = new System.Windows.Forms.Padding(4);
            this.ChatTab.Size = new System.Drawing.Size(1230, 262);
            this.ChatTab.TabIndex = 0;
            this.ChatTab.Tag = "chat";
            this.ChatTab.Text = "Room";
            this.ChatTab.ToolTipText = "Current chatroom.";
            // 
            // PanelChatInput
            // 
            this.PanelChatInput.ColumnCount = 3;
            this.PanelChatInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelChatInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.PanelChatInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.PanelChatInput.Controls.Add(this.ButtonRoomSend, 0, 0);
            this.PanelChatInput.Controls.Add(this.ButtonRoomEmojis, 0, 0);
            this.PanelChatInput.Controls.Add(this.TxtRoom, 0, 0);
            this.PanelChatInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelChatInput.Location = new System.Drawing.Point(4, 218);
            this.PanelChatInput.Margin = new System.Windows.Forms.Padding(0);
            this.PanelChatInput.Name = "PanelChatInput";
            this.PanelChatInput.RowCount = 1;
            this.PanelChatInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelChatInput.Size = new System.Drawing.Size(1222, 40);
            this.PanelChatInput.TabIndex = 62;
            // 
            // TxtRoom
            // 
            this.TxtRoom.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.TxtRoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtRoom.Enabled = false;
            this.TxtRoom.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRoom.ForeColor = System.Drawing.Color.White;
            this.TxtRoom.Location = new System.Drawing.Point(4, 4);
            this.TxtRoom.Margin = new System.Windows.Forms.Padding(4);
            this.TxtRoom.MaxLength = 1000;
            this.TxtRoom.Name = "TxtRoom";
            this.TxtRoom.Size = new System.Drawing.Size(1076, 33);
            this.TxtRoom.TabIndex = 43;
            // 
            // EmojiPanel
            // 
            this.EmojiPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.EmojiPanel.AutoScroll = true;
            this.EmojiPanel.BackColor = System.Drawing.Color.SlateGray;
            this.EmojiPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EmojiPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmojiPanel.Controls.Add(this.EMOTE96);
            this.EmojiPanel.Controls.Add(this.EMOTE95);
            this.EmojiPanel.Controls.Add(this.EMOTE94);
            this.EmojiPanel.Controls.Add(this.EMOTE93);
            this.EmojiPanel.Controls.Add(this.EMOTE92);
            this.EmojiPanel.Controls.Add(this.EMOTE91);
            this.EmojiPanel.Controls.Add(this.EMOTE90);
            this.EmojiPanel.Controls.Add(this.EMOTE89);
            this.EmojiPanel.Controls.Add(this.EMOTE88);
            this.EmojiPanel.Controls.Add(this.EMOTE87);
            this.EmojiPanel.Controls.Add(this.EMOTE86);
            this.EmojiPanel.Controls.Add(this.EMOTE85);
            this.EmojiPanel.Controls.Add(this.EMOTE84);
            this.EmojiPanel.Controls.Add(this.EMOTE83);
            this.EmojiPanel.Controls.Add(this.EMOTE82);
            this.EmojiPanel.Controls.Add(this.EMOTE81);
            this.EmojiPanel.Controls.Add(this.EMOTE80);
            this.EmojiPanel.Controls.Add(this.EMOTE79);
            this.EmojiPanel.Controls.Add(this.EMOTE78);
            this.EmojiPanel.Controls.Add(this.EMOTE77);
            this.EmojiPanel.Controls.Add(this.EMOTE76);
            this.EmojiPanel.Controls.Add(this.EMOTE75);
            this.EmojiPanel.Controls.Add(this.EMOTE74);
            this.EmojiPanel.Controls.Add(this.EMOTE73);
            this.EmojiPanel.Controls.Add(this.EMOTE72);
            this.EmojiPanel.Controls.Add(this.EMOTE71);
            this.EmojiPanel.Controls.Add(this.EMOTE70);
            this.EmojiPanel.Controls.Add(this.EMOTE69);
            this.EmojiPanel.Controls.Add(this.EMOTE68);
            this.EmojiPanel.Controls.Add(this.EMOTE67);
            this.EmojiPanel.Controls.Add(this.EMOTE66);
            this.EmojiPanel.Controls.Add(this.EMOTE65);
            this.EmojiPanel.Controls.Add(this.EMOTE64);
            this.EmojiPanel.Controls.Add(this.EMOTE63);
            this.EmojiPanel.Controls.Add(this.EMOTE62);
            this.EmojiPanel.Controls.Add(this.EMOTE61);
            this.EmojiPanel.Controls.Add(this.EMOTE60);
            this.EmojiPanel.Controls.Add(this.EMOTE59);
            this.EmojiPanel.Controls.Add(this.EMOTE58);
            this.EmojiPanel.Controls.Add(this.EMOTE57);
            this.EmojiPanel.Controls.Add(this.EMOTE56);
            this.EmojiPanel.Controls.Add(this.EMOTE55);
            this.EmojiPanel.Controls.Add(this.EMOTE54);
            this.EmojiPanel.Controls.Add(this.EMOTE53);
            this.EmojiPanel.Controls.Add(this.EMOTE52);
            this.EmojiPanel.Controls.Add(this.EMOTE51);
            this.EmojiPanel.Controls.Add(this.EMOTE50);
            this.EmojiPanel.Controls.Add(this.EMOTE49);
            this.EmojiPanel.Controls.Add(this.EMOTE48);
            this.EmojiPanel.Controls.Add(this.EMOTE47);
            this.EmojiPanel.Controls.Add(this.EMOTE46);
            this.EmojiPanel.Controls.Add(this.EMOTE45);
            this.EmojiPanel.Controls.Add(this.EMOTE44);
            this.EmojiPanel.Controls.Add(this.EMOTE43);
            this.EmojiPanel.Controls.Add(this.EMOTE42);
            this.EmojiPanel.Controls.Add(this.EMOTE41);
            this.EmojiPanel.Controls.Add(this.EMOTE40);
            this.EmojiPanel.Controls.Add(this.EMOTE39);
            this.EmojiPanel.Controls.Add(this.EMOTE38);
            this.EmojiPanel.Controls.Add(this.EMOTE37);
            this.EmojiPanel.Controls.Add(this.EMOTE36);
            this.EmojiPanel.Controls.Add(this.EMOTE35);
            this.EmojiPanel.Controls.Add(this.EMOTE34);
            this.EmojiPanel.Controls.Add(this.EMOTE33);
            this.EmojiPanel.Controls.Add(this.EMOTE32);
            this.EmojiPanel.Controls.Add(this.EMOTE31);
            this.EmojiPanel.Controls.Add(this.EMOTE30);
            this.EmojiPanel.Controls.Add(this.EMOTE29);
            this.EmojiPanel.Controls.Add(this.EMOTE28);
            this.EmojiPanel.Controls.Add(this.EMOTE27);
            this.EmojiPanel.Controls.Add(this.EMOTE26);
            this.EmojiPanel.Controls.Add(this.EMOTE25);
            this.EmojiPanel.Controls.Add(this.EMOTE24);
            this.EmojiPanel.Controls.Add(this.EMOTE23);
            this.EmojiPanel.Controls.Add(this.EMOTE22);
            this.EmojiPanel.Controls.Add(this.EMOTE21);
            this.EmojiPanel.Controls.Add(this.EMOTE20);
            this.EmojiPanel.Controls.Add(this.EMOTE19);
            this.EmojiPanel.Controls.Add(this.EMOTE18);
            this.EmojiPanel.Controls.Add(this.EMOTE17);
            this.EmojiPanel.Controls.Add(this.EMOTE16);
            this.EmojiPanel.Controls.Add(this.EMOTE15);
            this.EmojiPanel.Controls.Add(this.EMOTE14);
            this.EmojiPanel.Controls.Add(this.EMOTE13);
            this.EmojiPanel.Controls.Add(this.EMOTE12);
            this.EmojiPanel.Controls.Add(this.EMOTE11);
            this.EmojiPanel.Controls.Add(this.EMOTE10);
            this.EmojiPanel.Controls.Add(this.EMOTE9);
            this.EmojiPanel.Controls.Add(this.EMOTE8);
            this.EmojiPanel.Controls.Add(this.EMOTE7);
            this.EmojiPanel.Controls.Add(this.EMOTE6);
            this.EmojiPanel.Controls.Add(this.EMOTE5);
            this.EmojiPanel.Controls.Add(this.EMOTE4);
            this.EmojiPanel.Controls.Add(this.EMOTE3);
            this.EmojiPanel.Controls.Add(this.EMOTE2);
            this.EmojiPanel.Controls.Add(this.EMOTE1);
            this.EmojiPanel.Location = new System.Drawing.Point(1020, 8);
            this.EmojiPanel.Name = "EmojiPanel";
            this.EmojiPanel.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
            this.EmojiPanel.Size = new System.Drawing.Size(203, 211);
            this.EmojiPanel.TabIndex = 43;
            this.EmojiPanel.Visible = false;
            // 
            // EMOTE96
            // 
            this.EMOTE96.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE96.Image")));
            this.EMOTE96.Location = new System.Drawing.Point(152, 435);
            this.EMOTE96.Name = "EMOTE96";
            this.EMOTE96.Size = new System.Drawing.Size(30, 29);
            this.EMOTE96.TabIndex = 127;
            this.EMOTE96.Tag = ":orbyscared:";
            this.EMOTE96.UseVisualStyleBackColor = true;
            // 
            // EMOTE95
            // 
            this.EMOTE95.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE95.Image")));
            this.EMOTE95.Location = new System.Drawing.Point(123, 435);
            this.EMOTE95.Name = "EMOTE95";
            this.EMOTE95.Size = new System.Drawing.Size(30, 29);
            this.EMOTE95.TabIndex = 126;
            this.EMOTE95.Tag = ":orbysmile:";
            this.EMOTE95.UseVisualStyleBackColor = true;
            // 
            // EMOTE94
            // 
            this.EMOTE94.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE94.Image")));
            this.EMOTE94.Location = new System.Drawing.Point(93, 435);
            this.EMOTE94.Name = "EMOTE94";
            this.EMOTE94.Size = new System.Drawing.Size(30, 29);
            this.EMOTE94.TabIndex = 125;
            this.EMOTE94.Tag = ":orbyexcited:";
            this.EMOTE94.UseVisualStyleBackColor = true;
            // 
            // EMOTE93
            // 
            this.EMOTE93.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE93.Image")));
            this.EMOTE93.Location = new System.Drawing.Point(63, 435);
            this.EMOTE93.Name = "EMOTE93";
            this.EMOTE93.Size = new System.Drawing.Size(30, 29);
            this.EMOTE93.TabIndex = 124;
            this.EMOTE93.Tag = ":orbymad:";
            this.EMOTE93.UseVisualStyleBackColor = true;
            // 
            // EMOTE92
            // 
            this.EMOTE92.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE92.Image")));
            this.EMOTE92.Location = new System.Drawing.Point(33, 435);
            this.EMOTE92.Name = "EMOTE92";
            this.EMOTE92.Size = new System.Drawing.Size(30, 29);
            this.EMOTE92.TabIndex = 123;
            this.EMOTE92.Tag = ":orbylove:";
            this.EMOTE92.UseVisualStyleBackColor = true;
            // 
            // EMOTE91
            // 
            this.EMOTE91.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE91.Image")));
            this.EMOTE91.Location = new System.Drawing.Point(3, 435);
            this.EMOTE91.Name = "EMOTE91";
            this.EMOTE91.Size = new System.Drawing.Size(30, 29);
            this.EMOTE91.TabIndex = 122;
            this.EMOTE91.Tag = ":orbyupset:";
            this.EMOTE91.UseVisualStyleBackColor = true;
            // 
            // EMOTE90
            // 
            this.EMOTE90.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE90.Image")));
            this.EMOTE90.Location = new System.Drawing.Point(152, 406);
            this.EMOTE90.Name = "EMOTE90";
            this.EMOTE90.Size = new System.Drawing.Size(30, 29);
            this.EMOTE90.TabIndex = 121;
            this.EMOTE90.Tag = ":shades:";
            this.EMOTE90.UseVisualStyleBackColor = true;
            // 
            // EMOTE89
            // 
            this.EMOTE89.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE89.Image")));
            this.EMOTE89.Location = new System.Drawing.Point(123, 406);
            this.EMOTE89.Name = "EMOTE89";
            this.EMOTE89.Size = new System.Drawing.Size(30, 29);
            this.EMOTE89.TabIndex = 120;
            this.EMOTE89.Tag = ":mushroom:";
            this.EMOTE89.UseVisualStyleBackColor = true;
            // 
            // EMOTE88
            // 
            this.EMOTE88.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE88.Image")));
            this.EMOTE88.Location = new System.Drawing.Point(93, 406);
            this.EMOTE88.Name = "EMOTE88";
            this.EMOTE88.Size = new System.Drawing.Size(30, 29);
            this.EMOTE88.TabIndex = 119;
            this.EMOTE88.Tag = ":music:";
            this.EMOTE88.UseVisualStyleBackColor = true;
            // 
            // EMOTE87
            // 
            this.EMOTE87.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE87.Image")));
            this.EMOTE87.Location = new System.Drawing.Point(63, 406);
            this.EMOTE87.Name = "EMOTE87";
            this.EMOTE87.Size = new System.Drawing.Size(30, 29);
            this.EMOTE87.TabIndex = 118;
            this.EMOTE87.Tag = ":sleeping:";
            this.EMOTE87.UseVisualStyleBackColor = true;
            // 
            // EMOTE86
            // 
            this.EMOTE86.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE86.Image")));
            this.EMOTE86.Location = new System.Drawing.Point(33, 406);
            this.EMOTE86.Name = "EMOTE86";
            this.EMOTE86.Size = new System.Drawing.Size(30, 29);
            this.EMOTE86.TabIndex = 117;
            this.EMOTE86.Tag = ":ufo:";
            this.EMOTE86.UseVisualStyleBackColor = true;
            // 
            // EMOTE85
            // 
            this.EMOTE85.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE85.Image")));
            this.EMOTE85.Location = new System.Drawing.Point(3, 406);
            this.EMOTE85.Name = "EMOTE85";
            this.EMOTE85.Size = new System.Drawing.Size(30, 29);
            this.EMOTE85.TabIndex = 116;
            this.EMOTE85.Tag = ":prayer:";
            this.EMOTE85.UseVisualStyleBackColor = true;
            // 
            // EMOTE84
            // 
            this.EMOTE84.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE84.Image")));
            this.EMOTE84.Location = new System.Drawing.Point(152, 377);
            this.EMOTE84.Name = "EMOTE84";
            this.EMOTE84.Size = new System.Drawing.Size(30, 29);
            this.EMOTE84.TabIndex = 115;
            this.EMOTE84.Tag = ":truelove:";
            this.EMOTE84.UseVisualStyleBackColor = true;
            // 
            // EMOTE83
            // 
            this.EMOTE83.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE83.Image")));
            this.EMOTE83.Location = new System.Drawing.Point(123, 377);
            this.EMOTE83.Name = "EMOTE83";
            this.EMOTE83.Size = new System.Drawing.Size(30, 29);
            this.EMOTE83.TabIndex = 114;
            this.EMOTE83.Tag = ":rockon:";
            this.EMOTE83.UseVisualStyleBackColor = true;
            // 
            // EMOTE82
            // 
            this.EMOTE82.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE82.Image")));
            this.EMOTE82.Location = new System.Drawing.Point(93, 377);
            this.EMOTE82.Name = "EMOTE82";
            this.EMOTE82.Size = new System.Drawing.Size(30, 29);
            this.EMOTE82.TabIndex = 113;
            this.EMOTE82.Tag = ":8bit:";
            this.EMOTE82.UseVisualStyleBackColor = true;
            // 
            // EMOTE81
            // 
            this.EMOTE81.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE81.Image")));
            this.EMOTE81.Location = new System.Drawing.Point(63, 377);
            this.EMOTE81.Name = "EMOTE81";
            this.EMOTE81.Size = new System.Drawing.Size(30, 29);
            this.EMOTE81.TabIndex = 112;
            this.EMOTE81.Tag = ":bomb:";
            this.EMOTE81.UseVisualStyleBackColor = true;
            // 
            // EMOTE80
            // 
            this.EMOTE80.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE80.Image")));
            this.EMOTE80.Location = new System.Drawing.Point(33, 377);
            this.EMOTE80.Name = "EMOTE80";
            this.EMOTE80.Size = new System.Drawing.Size(30, 29);
            this.EMOTE80.TabIndex = 111;
            this.EMOTE80.Tag = ":wtf:";
            this.EMOTE80.UseVisualStyleBackColor = true;
            // 
            // EMOTE79
            // 
            this.EMOTE79.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE79.Image")));
            this.EMOTE79.Location = new System.Drawing.Point(3, 377);
            this.EMOTE79.Name = "EMOTE79";
            this.EMOTE79.Size = new System.Drawing.Size(30, 29);
            this.EMOTE79.TabIndex = 110;
            this.EMOTE79.Tag = ":exclaim:";
            this.EMOTE79.UseVisualStyleBackColor = true;
            // 
            // EMOTE78
            // 
            this.EMOTE78.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE78.Image")));
            this.EMOTE78.Location = new System.Drawing.Point(152, 348);
            this.EMOTE78.Name = "EMOTE78";
            this.EMOTE78.Size = new System.Drawing.Size(30, 29);
            this.EMOTE78.TabIndex = 109;
            this.EMOTE78.Tag = ":bigheart:";
            this.EMOTE78.UseVisualStyleBackColor = true;
            // 
            // EMOTE77
            // 
            this.EMOTE77.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE77.Image")));
            this.EMOTE77.Location = new System.Drawing.Point(123, 348);
            this.EMOTE77.Name = "EMOTE77";
            this.EMOTE77.Size = new System.Drawing.Size(30, 29);
            this.EMOTE77.TabIndex = 108;
            this.EMOTE77.Tag = ":100:";
            this.EMOTE77.UseVisualStyleBackColor = true;
            // 
            // EMOTE76
            // 
            this.EMOTE76.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE76.Image")));
            this.EMOTE76.Location = new System.Drawing.Point(93, 348);
            this.EMOTE76.Name = "EMOTE76";
            this.EMOTE76.Size = new System.Drawing.Size(30, 29);
            this.EMOTE76.TabIndex = 107;
            this.EMOTE76.Tag = ":clover:";
            this.EMOTE76.UseVisualStyleBackColor = true;
            // 
            // EMOTE75
            // 
            this.EMOTE75.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE75.Image")));
            this.EMOTE75.Location = new System.Drawing.Point(63, 348);
            this.EMOTE75.Name = "EMOTE75";
            this.EMOTE75.Size = new System.Drawing.Size(30, 29);
            this.EMOTE75.TabIndex = 106;
            this.EMOTE75.Tag = ":sun:";
            this.EMOTE75.UseVisualStyleBackColor = true;
            // 
            // EMOTE74
            // 
            this.EMOTE74.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE74.Image")));
            this.EMOTE74.Location = new System.Drawing.Point(33, 348);
            this.EMOTE74.Name = "EMOTE74";
            this.EMOTE74.Size = new System.Drawing.Size(30, 29);
            this.EMOTE74.TabIndex = 105;
            this.EMOTE74.Tag = ":rainbow:";
            this.EMOTE74.UseVisualStyleBackColor = true;
            // 
            // EMOTE73
            // 
            this.EMOTE73.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE73.Image")));
            this.EMOTE73.Location = new System.Drawing.Point(3, 348);
            this.EMOTE73.Name = "EMOTE73";
            this.EMOTE73.Size = new System.Drawing.Size(30, 29);
            this.EMOTE73.TabIndex = 104;
            this.EMOTE73.Tag = ":moon:";
            this.EMOTE73.UseVisualStyleBackColor = true;
            // 
            // EMOTE72
            // 
            this.EMOTE72.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE72.Image")));
            this.EMOTE72.Location = new System.Drawing.Point(152, 319);
            this.EMOTE72.Name = "EMOTE72";
            this.EMOTE72.Size = new System.Drawing.Size(30, 29);
            this.EMOTE72.TabIndex = 103;
            this.EMOTE72.Tag = ":panda:";
            this.EMOTE72.UseVisualStyleBackColor = true;
            // 
            // EMOTE71
            // 
            this.EMOTE71.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE71.Image")));
            this.EMOTE71.Location = new System.Drawing.Point(123, 319);
            this.EMOTE71.Name = "EMOTE71";
            this.EMOTE71.Size = new System.Drawing.Size(30, 29);
            this.EMOTE71.TabIndex = 102;
            this.EMOTE71.Tag = ":tiger:";
            this.EMOTE71.UseVisualStyleBackColor = true;
            // 
            // EMOTE70
            // 
            this.EMOTE70.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE70.Image")));
            this.EMOTE70.Location = new System.Drawing.Point(93, 319);
            this.EMOTE70.Name = "EMOTE70";
            this.EMOTE70.Size = new System.Drawing.Size(30, 29);
            this.EMOTE70.TabIndex = 101;
            this.EMOTE70.Tag = ":ladybug:";
            this.EMOTE70.UseVisualStyleBackColor = true;
            // 
            // EMOTE69
            // 
            this.EMOTE69.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE69.Image")));
            this.EMOTE69.Location = new System.Drawing.Point(63, 319);
            this.EMOTE69.Name = "EMOTE69";
            this.EMOTE69.Size = new System.Drawing.Size(30, 29);
            this.EMOTE69.TabIndex = 100;
            this.EMOTE69.Tag = ":frog:";
            this.EMOTE69.UseVisualStyleBackColor = true;
            // 
            // EMOTE68
            // 
            this.EMOTE68.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE68.Image")));
            this.EMOTE68.Location = new System.Drawing.Point(33, 319);
            this.EMOTE68.Name = "EMOTE68";
            this.EMOTE68.Size = new System.Drawing.Size(30, 29);
            this.EMOTE68.TabIndex = 99;
            this.EMOTE68.Tag = ":bunny:";
            this.EMOTE68.UseVisualStyleBackColor = true;
            // 
            // EMOTE67
            // 
            this.EMOTE67.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE67.Image")));
            this.EMOTE67.Location = new System.Drawing.Point(3, 319);
            this.EMOTE67.Name = "EMOTE67";
            this.EMOTE67.Size = new System.Drawing.Size(30, 29);
            this.EMOTE67.TabIndex = 98;
            this.EMOTE67.Tag = ":fancynote:";
            this.EMOTE67.UseVisualStyleBackColor = true;
            // 
            // EMOTE66
            // 
            this.EMOTE66.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE66.Image")));
            this.EMOTE66.Location = new System.Drawing.Point(152, 290);
            this.EMOTE66.Name = "EMOTE66";
            this.EMOTE66.Size = new System.Drawing.Size(30, 29);
            this.EMOTE66.TabIndex = 97;
            this.EMOTE66.Tag = ":gamepad:";
            this.EMOTE66.UseVisualStyleBackColor = true;
            // 
            // EMOTE65
            // 
            this.EMOTE65.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE65.Image")));
            this.EMOTE65.Location = new System.Drawing.Point(123, 290);
            this.EMOTE65.Name = "EMOTE65";
            this.EMOTE65.Size = new System.Drawing.Size(30, 29);
            this.EMOTE65.TabIndex = 96;
            this.EMOTE65.Tag = ":football:";
            this.EMOTE65.UseVisualStyleBackColor = true;
            // 
            // EMOTE64
            // 
            this.EMOTE64.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE64.Image")));
            this.EMOTE64.Location = new System.Drawing.Point(93, 290);
            this.EMOTE64.Name = "EMOTE64";
            this.EMOTE64.Size = new System.Drawing.Size(30, 29);
            this.EMOTE64.TabIndex = 95;
            this.EMOTE64.Tag = ":creeping:";
            this.EMOTE64.UseVisualStyleBackColor = true;
            // 
            // EMOTE63
            // 
            this.EMOTE63.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE63.Image")));
            this.EMOTE63.Location = new System.Drawing.Point(63, 290);
            this.EMOTE63.Name = "EMOTE63";
            this.EMOTE63.Size = new System.Drawing.Size(30, 29);
            this.EMOTE63.TabIndex = 94;
            this.EMOTE63.Tag = ":coffee:";
            this.EMOTE63.UseVisualStyleBackColor = true;
            // 
            // EMOTE62
            // 
            this.EMOTE62.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE62.Image")));
            this.EMOTE62.Location = new System.Drawing.Point(33, 290);
            this.EMOTE62.Name = "EMOTE62";
            this.EMOTE62.Size = new System.Drawing.Size(30, 29);
            this.EMOTE62.TabIndex = 93;
            this.EMOTE62.Tag = ":pizza:";
            this.EMOTE62.UseVisualStyleBackColor = true;
            // 
            // EMOTE61
            // 
            this.EMOTE61.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE61.Image")));
            this.EMOTE61.Location = new System.Drawing.Point(3, 290);
            this.EMOTE61.Name = "EMOTE61";
            this.EMOTE61.Size = new System.Drawing.Size(30, 29);
            this.EMOTE61.TabIndex = 92;
            this.EMOTE61.Tag = ":burger:";
            this.EMOTE61.UseVisualStyleBackColor = true;
            // 
            // EMOTE60
            // 
            this.EMOTE60.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE60.Image")));
            this.EMOTE60.Location = new System.Drawing.Point(152, 261);
            this.EMOTE60.Name = "EMOTE60";
            this.EMOTE60.Size = new System.Drawing.Size(30, 29);
            this.EMOTE60.TabIndex = 91;
            this.EMOTE60.Tag = ":cherry:";
            this.EMOTE60.UseVisualStyleBackColor = true;
            // 
            // EMOTE59
            // 
            this.EMOTE59.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE59.Image")));
            this.EMOTE59.Location = new System.Drawing.Point(123, 261);
            this.EMOTE59.Name = "EMOTE59";
            this.EMOTE59.Size = new System.Drawing.Size(30, 29);
            this.EMOTE59.TabIndex = 90;
            this.EMOTE59.Tag = ":beer:";
            this.EMOTE59.UseVisualStyleBackColor = true;
            // 
            // EMOTE58
            // 
            this.EMOTE58.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE58.Image")));
            this.EMOTE58.Location = new System.Drawing.Point(93, 261);
            this.EMOTE58.Name = "EMOTE58";
            this.EMOTE58.Size = new System.Drawing.Size(30, 29);
            this.EMOTE58.TabIndex = 89;
            this.EMOTE58.Tag = ":bdaycake:";
            this.EMOTE58.UseVisualStyleBackColor = true;
            // 
            // EMOTE57
            // 
            this.EMOTE57.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE57.Image")));
            this.EMOTE57.Location = new System.Drawing.Point(63, 261);
            this.EMOTE57.Name = "EMOTE57";
            this.EMOTE57.Size = new System.Drawing.Size(30, 29);
            this.EMOTE57.TabIndex = 88;
            this.EMOTE57.Tag = ":taco:";
            this.EMOTE57.UseVisualStyleBackColor = true;
            // 
            // EMOTE56
            // 
            this.EMOTE56.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE56.Image")));
            this.EMOTE56.Location = new System.Drawing.Point(33, 261);
            this.EMOTE56.Name = "EMOTE56";
            this.EMOTE56.Size = new System.Drawing.Size(30, 29);
            this.EMOTE56.TabIndex = 87;
            this.EMOTE56.Tag = ":gift:";
            this.EMOTE56.UseVisualStyleBackColor = true;
            // 
            // EMOTE55
            // 
            this.EMOTE55.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE55.Image")));
            this.EMOTE55.Location = new System.Drawing.Point(3, 261);
            this.EMOTE55.Name = "EMOTE55";
            this.EMOTE55.Size = new System.Drawing.Size(30, 29);
            this.EMOTE55.TabIndex = 86;
            this.EMOTE55.Tag = ":ninja:";
            this.EMOTE55.UseVisualStyleBackColor = true;
            // 
            // EMOTE54
            // 
            this.EMOTE54.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE54.Image")));
            this.EMOTE54.Location = new System.Drawing.Point(152, 232);
            this.EMOTE54.Name = "EMOTE54";
            this.EMOTE54.Size = new System.Drawing.Size(30, 29);
            this.EMOTE54.TabIndex = 85;
            this.EMOTE54.Tag = ":flex:";
            this.EMOTE54.UseVisualStyleBackColor = true;
            // 
            // EMOTE53
            // 
            this.EMOTE53.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE53.Image")));
            this.EMOTE53.Location = new System.Drawing.Point(123, 232);
            this.EMOTE53.Name = "EMOTE53";
            this.EMOTE53.Size = new System.Drawing.Size(30, 29);
            this.EMOTE53.TabIndex = 84;
            this.EMOTE53.Tag = ":scientist:";
            this.EMOTE53.UseVisualStyleBackColor = true;
            // 
            // EMOTE52
            // 
            this.EMOTE52.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE52.Image")));
            this.EMOTE52.Location = new System.Drawing.Point(93, 232);
            this.EMOTE52.Name = "EMOTE52";
            this.EMOTE52.Size = new System.Drawing.Size(30, 29);
            this.EMOTE52.TabIndex = 83;
            this.EMOTE52.Tag = ":orly:";
            this.EMOTE52.UseVisualStyleBackColor = true;
            // 
            // EMOTE51
            // 
            this.EMOTE51.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE51.Image")));
            this.EMOTE51.Location = new System.Drawing.Point(63, 232);
            this.EMOTE51.Name = "EMOTE51";
            this.EMOTE51.Size = new System.Drawing.Size(30, 29);
            this.EMOTE51.TabIndex = 82;
            this.EMOTE51.Tag = ":wut:";
            this.EMOTE51.UseVisualStyleBackColor = true;
            // 
            // EMOTE50
            // 
            this.EMOTE50.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE50.Image")));
            this.EMOTE50.Location = new System.Drawing.Point(33, 232);
            this.EMOTE50.Name = "EMOTE50";
            this.EMOTE50.Size = new System.Drawing.Size(30, 29);
            this.EMOTE50.TabIndex = 81;
            this.EMOTE50.Tag = ":kittylove:";
            this.EMOTE50.UseVisualStyleBackColor = true;
            // 
            // EMOTE49
            // 
            this.EMOTE49.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE49.Image")));
            this.EMOTE49.Location = new System.Drawing.Point(3, 232);
            this.EMOTE49.Name = "EMOTE49";
            this.EMOTE49.Size = new System.Drawing.Size(30, 29);
            this.EMOTE49.TabIndex = 80;
            this.EMOTE49.Tag = ":kittyhappy:";
            this.EMOTE49.UseVisualStyleBackColor = true;
            // 
            // EMOTE48
            // 
            this.EMOTE48.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE48.Image")));
            this.EMOTE48.Location = new System.Drawing.Point(152, 203);
            this.EMOTE48.Name = "EMOTE48";
            this.EMOTE48.Size = new System.Drawing.Size(30, 29);
            this.EMOTE48.TabIndex = 79;
            this.EMOTE48.Tag = ":kittysmile:";
            this.EMOTE48.UseVisualStyleBackColor = true;
            // 
            // EMOTE47
            // 
            this.EMOTE47.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE47.Image")));
            this.EMOTE47.Location = new System.Drawing.Point(123, 203);
            this.EMOTE47.Name = "EMOTE47";
            this.EMOTE47.Size = new System.Drawing.Size(30, 29);
            this.EMOTE47.TabIndex = 78;
            this.EMOTE47.Tag = ":kittysad:";
            this.EMOTE47.UseVisualStyleBackColor = true;
            // 
            // EMOTE46
            // 
            this.EMOTE46.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE46.Image")));
            this.EMOTE46.Location = new System.Drawing.Point(93, 203);
            this.EMOTE46.Name = "EMOTE46";
            this.EMOTE46.Size = new System.Drawing.Size(30, 29);
            this.EMOTE46.TabIndex = 77;
            this.EMOTE46.Tag = ":kittyshocked:";
            this.EMOTE46.UseVisualStyleBackColor = true;
            // 
            // EMOTE45
            // 
            this.EMOTE45.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE45.Image")));
            this.EMOTE45.Location = new System.Drawing.Point(63, 203);
            this.EMOTE45.Name = "EMOTE45";
            this.EMOTE45.Size = new System.Drawing.Size(30, 29);
            this.EMOTE45.TabIndex = 76;
            this.EMOTE45.Tag = ":brr:";
            this.EMOTE45.UseVisualStyleBackColor = true;
            // 
            // EMOTE44
            // 
            this.EMOTE44.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE44.Image")));
            this.EMOTE44.Location = new System.Drawing.Point(33, 203);
            this.EMOTE44.Name = "EMOTE44";
            this.EMOTE44.Size = new System.Drawing.Size(30, 29);
            this.EMOTE44.TabIndex = 75;
            this.EMOTE44.Tag = ":incognito:";
            this.EMOTE44.UseVisualStyleBackColor = true;
            // 
            // EMOTE43
            // 
            this.EMOTE43.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE43.Image")));
            this.EMOTE43.Location = new System.Drawing.Point(3, 203);
            this.EMOTE43.Name = "EMOTE43";
            this.EMOTE43.Size = new System.Drawing.Size(30, 29);
            this.EMOTE43.TabIndex = 74;
            this.EMOTE43.Tag = ":clown:";
            this.EMOTE43.UseVisualStyleBackColor = true;
            // 
            // EMOTE42
            // 
            this.EMOTE42.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE42.Image")));
            this.EMOTE42.Location = new System.Drawing.Point(152, 174);
            this.EMOTE42.Name = "EMOTE42";
            this.EMOTE42.Size = new System.Drawing.Size(30, 29);
            this.EMOTE42.TabIndex = 73;
            this.EMOTE42.Tag = ":grr:";
            this.EMOTE42.UseVisualStyleBackColor = true;
            // 
            // EMOTE41
            // 
            this.EMOTE41.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE41.Image")));
            this.EMOTE41.Location = new System.Drawing.Point(123, 174);
            this.EMOTE41.Name = "EMOTE41";
            this.EMOTE41.Size = new System.Drawing.Size(30, 29);
            this.EMOTE41.TabIndex = 72;
            this.EMOTE41.Tag = ":shh:";
            this.EMOTE41.UseVisualStyleBackColor = true;
            // 
            // EMOTE40
            // 
            this.EMOTE40.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE40.Image")));
            this.EMOTE40.Location = new System.Drawing.Point(93, 174);
            this.EMOTE40.Name = "EMOTE40";
            this.EMOTE40.Size = new System.Drawing.Size(30, 29);
            this.EMOTE40.TabIndex = 71;
            this.EMOTE40.Tag = ":fever:";
            this.EMOTE40.UseVisualStyleBackColor = true;
            // 
            // EMOTE39
            // 
            this.EMOTE39.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE39.Image")));
            this.EMOTE39.Location = new System.Drawing.Point(63, 174);
            this.EMOTE39.Name = "EMOTE39";
            this.EMOTE39.Size = new System.Drawing.Size(30, 29);
            this.EMOTE39.TabIndex = 70;
            this.EMOTE39.Tag = ":mindblown:";
            this.EMOTE39.UseVisualStyleBackColor = true;
            // 
            // EMOTE38
            // 
            this.EMOTE38.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE38.Image")));
            this.EMOTE38.Location = new System.Drawing.Point(33, 174);
            this.EMOTE38.Name = "EMOTE38";
            this.EMOTE38.Size = new System.Drawing.Size(30, 29);
            this.EMOTE38.TabIndex = 69;
            this.EMOTE38.Tag = ":hot:";
            this.EMOTE38.UseVisualStyleBackColor = true;
            // 
            // EMOTE37
            // 
            this.EMOTE37.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE37.Image")));
            this.EMOTE37.Location = new System.Drawing.Point(3, 174);
            this.EMOTE37.Name = "EMOTE37";
            this.EMOTE37.Size = new System.Drawing.Size(30, 29);
            this.EMOTE37.TabIndex = 68;
            this.EMOTE37.Tag = ":melt:";
            this.EMOTE37.UseVisualStyleBackColor = true;
            // 
            // EMOTE36
            // 
            this.EMOTE36.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE36.Image")));
            this.EMOTE36.Location = new System.Drawing.Point(152, 145);
            this.EMOTE36.Name = "EMOTE36";
            this.EMOTE36.Size = new System.Drawing.Size(30, 29);
            this.EMOTE36.TabIndex = 67;
            this.EMOTE36.Tag = ":covermouth:";
            this.EMOTE36.UseVisualStyleBackColor = true;
            // 
            // EMOTE35
            // 
            this.EMOTE35.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE35.Image")));
            this.EMOTE35.Location = new System.Drawing.Point(123, 145);
            this.EMOTE35.Name = "EMOTE35";
            this.EMOTE35.Size = new System.Drawing.Size(30, 29);
            this.EMOTE35.TabIndex = 66;
            this.EMOTE35.Tag = ":masked:";
            this.EMOTE35.UseVisualStyleBackColor = true;
            // 
            // EMOTE34
            // 
            this.EMOTE34.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE34.Image")));
            this.EMOTE34.Location = new System.Drawing.Point(93, 145);
            this.EMOTE34.Name = "EMOTE34";
            this.EMOTE34.Size = new System.Drawing.Size(30, 29);
            this.EMOTE34.TabIndex = 65;
            this.EMOTE34.Tag = ":noevil:";
            this.EMOTE34.UseVisualStyleBackColor = true;
            // 
            // EMOTE33
            // 
            this.EMOTE33.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE33.Image")));
            this.EMOTE33.Location = new System.Drawing.Point(63, 145);
            this.EMOTE33.Name = "EMOTE33";
            this.EMOTE33.Size = new System.Drawing.Size(30, 29);
            this.EMOTE33.TabIndex = 64;
            this.EMOTE33.Tag = ":zipit:";
            this.EMOTE33.UseVisualStyleBackColor = true;
            // 
            // EMOTE32
            // 
            this.EMOTE32.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE32.Image")));
            this.EMOTE32.Location = new System.Drawing.Point(33, 145);
            this.EMOTE32.Name = "EMOTE32";
            this.EMOTE32.Size = new System.Drawing.Size(30, 29);
            this.EMOTE32.TabIndex = 63;
            this.EMOTE32.Tag = ":kissy:";
            this.EMOTE32.UseVisualStyleBackColor = true;
            // 
            // EMOTE31
            // 
            this.EMOTE31.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE31.Image")));
            this.EMOTE31.Location = new System.Drawing.Point(3, 145);
            this.EMOTE31.Name = "EMOTE31";
            this.EMOTE31.Size = new System.Drawing.Size(30, 29);
            this.EMOTE31.TabIndex = 62;
            this.EMOTE31.Tag = ":bigsmile:";
            this.EMOTE31.UseVisualStyleBackColor = true;
            // 
            // EMOTE30
            // 
            this.EMOTE30.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE30.Image")));
            this.EMOTE30.Location = new System.Drawing.Point(152, 116);
            this.EMOTE30.Name = "EMOTE30";
            this.EMOTE30.Size = new System.Drawing.Size(30, 29);
            this.EMOTE30.TabIndex = 61;
            this.EMOTE30.Tag = ":cold:";
            this.EMOTE30.UseVisualStyleBackColor = true;
            // 
            // EMOTE29
            // 
            this.EMOTE29.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE29.Image")));
            this.EMOTE29.Location = new System.Drawing.Point(123, 116);
            this.EMOTE29.Name = "EMOTE29";
            this.EMOTE29.Size = new System.Drawing.Size(30, 29);
            this.EMOTE29.TabIndex = 60;
            this.EMOTE29.Tag = ":poo:";
            this.EMOTE29.UseVisualStyleBackColor = true;
            // 
            // EMOTE28
            // 
            this.EMOTE28.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE28.Image")));
            this.EMOTE28.Location = new System.Drawing.Point(93, 116);
            this.EMOTE28.Name = "EMOTE28";
            this.EMOTE28.Size = new System.Drawing.Size(30, 29);
            this.EMOTE28.TabIndex = 59;
            this.EMOTE28.Tag = ":laughing:";
            this.EMOTE28.UseVisualStyleBackColor = true;
            // 
            // EMOTE27
            // 
            this.EMOTE27.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE27.Image")));
            this.EMOTE27.Location = new System.Drawing.Point(63, 116);
            this.EMOTE27.Name = "EMOTE27";
            this.EMOTE27.Size = new System.Drawing.Size(30, 29);
            this.EMOTE27.TabIndex = 58;
            this.EMOTE27.Tag = ":inlove:";
            this.EMOTE27.UseVisualStyleBackColor = true;
            // 
            // EMOTE26
            // 
            this.EMOTE26.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE26.Image")));
            this.EMOTE26.Location = new System.Drawing.Point(33, 116);
            this.EMOTE26.Name = "EMOTE26";
            this.EMOTE26.Size = new System.Drawing.Size(30, 29);
            this.EMOTE26.TabIndex = 57;
            this.EMOTE26.Tag = ":what:";
            this.EMOTE26.UseVisualStyleBackColor = true;
            // 
            // EMOTE25
            // 
            this.EMOTE25.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE25.Image")));
            this.EMOTE25.Location = new System.Drawing.Point(3, 116);
            this.EMOTE25.Name = "EMOTE25";
            this.EMOTE25.Size = new System.Drawing.Size(30, 29);
            this.EMOTE25.TabIndex = 56;
            this.EMOTE25.Tag = ":unsure:";
            this.EMOTE25.UseVisualStyleBackColor = true;
            // 
            // EMOTE24
            // 
            this.EMOTE24.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE24.Image")));
            this.EMOTE24.Location = new System.Drawing.Point(153, 87);
            this.EMOTE24.Name = "EMOTE24";
            this.EMOTE24.Size = new System.Drawing.Size(30, 29);
            this.EMOTE24.TabIndex = 55;
            this.EMOTE24.Tag = ":love:";
            this.EMOTE24.UseVisualStyleBackColor = true;
            // 
            // EMOTE23
            // 
            this.EMOTE23.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE23.Image")));
            this.EMOTE23.Location = new System.Drawing.Point(123, 87);
            this.EMOTE23.Name = "EMOTE23";
            this.EMOTE23.Size = new System.Drawing.Size(30, 29);
            this.EMOTE23.TabIndex = 54;
            this.EMOTE23.Tag = ":sick:";
            this.EMOTE23.UseVisualStyleBackColor = true;
            // 
            // EMOTE22
            // 
            this.EMOTE22.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE22.Image")));
            this.EMOTE22.Location = new System.Drawing.Point(93, 87);
            this.EMOTE22.Name = "EMOTE22";
            this.EMOTE22.Size = new System.Drawing.Size(30, 29);
            this.EMOTE22.TabIndex = 53;
            this.EMOTE22.Tag = ":lol:";
            this.EMOTE22.UseVisualStyleBackColor = true;
            // 
            // EMOTE21
            // 
            this.EMOTE21.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE21.Image")));
            this.EMOTE21.Location = new System.Drawing.Point(63, 87);
            this.EMOTE21.Name = "EMOTE21";
            this.EMOTE21.Size = new System.Drawing.Size(30, 29);
            this.EMOTE21.TabIndex = 52;
            this.EMOTE21.Tag = ":tongue:";
            this.EMOTE21.UseVisualStyleBackColor = true;
            // 
            // EMOTE20
            // 
            this.EMOTE20.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE20.Image")));
            this.EMOTE20.Location = new System.Drawing.Point(33, 87);
            this.EMOTE20.Name = "EMOTE20";
            this.EMOTE20.Size = new System.Drawing.Size(30, 29);
            this.EMOTE20.TabIndex = 51;
            this.EMOTE20.Tag = ":shocked:";
            this.EMOTE20.UseVisualStyleBackColor = true;
            // 
            // EMOTE19
            // 
            this.EMOTE19.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE19.Image")));
            this.EMOTE19.Location = new System.Drawing.Point(3, 87);
            this.EMOTE19.Name = "EMOTE19";
            this.EMOTE19.Size = new System.Drawing.Size(30, 29);
            this.EMOTE19.TabIndex = 50;
            this.EMOTE19.Tag = ":wink:";
            this.EMOTE19.UseVisualStyleBackColor = true;
            // 
            // EMOTE18
            // 
            this.EMOTE18.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE18.Image")));
            this.EMOTE18.Location = new System.Drawing.Point(153, 58);
            this.EMOTE18.Name = "EMOTE18";
            this.EMOTE18.Size = new System.Drawing.Size(30, 29);
            this.EMOTE18.TabIndex = 49;
            this.EMOTE18.Tag = ":smilingangel:";
            this.EMOTE18.UseVisualStyleBackColor = true;
            // 
            // EMOTE17
            // 
            this.EMOTE17.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE17.Image")));
            this.EMOTE17.Location = new System.Drawing.Point(123, 58);
            this.EMOTE17.Name = "EMOTE17";
            this.EMOTE17.Size = new System.Drawing.Size(30, 29);
            this.EMOTE17.TabIndex = 48;
            this.EMOTE17.Tag = ":devildollars:";
            this.EMOTE17.UseVisualStyleBackColor = true;
            // 
            // EMOTE16
            // 
            this.EMOTE16.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE16.Image")));
            this.EMOTE16.Location = new System.Drawing.Point(93, 58);
            this.EMOTE16.Name = "EMOTE16";
            this.EMOTE16.Size = new System.Drawing.Size(30, 29);
            this.EMOTE16.TabIndex = 47;
            this.EMOTE16.Tag = ":mad:";
            this.EMOTE16.UseVisualStyleBackColor = true;
            // 
            // EMOTE15
            // 
            this.EMOTE15.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE15.Image")));
            this.EMOTE15.Location = new System.Drawing.Point(63, 58);
            this.EMOTE15.Name = "EMOTE15";
            this.EMOTE15.Size = new System.Drawing.Size(30, 29);
            this.EMOTE15.TabIndex = 46;
            this.EMOTE15.Tag = ":sweatylaugh:";
            this.EMOTE15.UseVisualStyleBackColor = true;
            // 
            // EMOTE14
            // 
            this.EMOTE14.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE14.Image")));
            this.EMOTE14.Location = new System.Drawing.Point(33, 58);
            this.EMOTE14.Name = "EMOTE14";
            this.EMOTE14.Size = new System.Drawing.Size(30, 29);
            this.EMOTE14.TabIndex = 45;
            this.EMOTE14.Tag = ":starlaugh:";
            this.EMOTE14.UseVisualStyleBackColor = true;
            // 
            // EMOTE13
            // 
            this.EMOTE13.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE13.Image")));
            this.EMOTE13.Location = new System.Drawing.Point(3, 58);
            this.EMOTE13.Name = "EMOTE13";
            this.EMOTE13.Size = new System.Drawing.Size(30, 29);
            this.EMOTE13.TabIndex = 44;
            this.EMOTE13.Tag = ":sad:";
            this.EMOTE13.UseVisualStyleBackColor = true;
            // 
            // EMOTE12
            // 
            this.EMOTE12.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE12.Image")));
            this.EMOTE12.Location = new System.Drawing.Point(153, 29);
            this.EMOTE12.Name = "EMOTE12";
            this.EMOTE12.Size = new System.Drawing.Size(30, 29);
            this.EMOTE12.TabIndex = 43;
            this.EMOTE12.Tag = ":devilx:";
            this.EMOTE12.UseVisualStyleBackColor = true;
            // 
            // EMOTE11
            // 
            this.EMOTE11.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE11.Image")));
            this.EMOTE11.Location = new System.Drawing.Point(123, 29);
            this.EMOTE11.Name = "EMOTE11";
            this.EMOTE11.Size = new System.Drawing.Size(30, 29);
            this.EMOTE11.TabIndex = 42;
            this.EMOTE11.Tag = ":squint:";
            this.EMOTE11.UseVisualStyleBackColor = true;
            // 
            // EMOTE10
            // 
            this.EMOTE10.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE10.Image")));
            this.EMOTE10.Location = new System.Drawing.Point(93, 29);
            this.EMOTE10.Name = "EMOTE10";
            this.EMOTE10.Size = new System.Drawing.Size(30, 29);
            this.EMOTE10.TabIndex = 41;
            this.EMOTE10.Tag = ":goofy:";
            this.EMOTE10.UseVisualStyleBackColor = true;
            // 
            // EMOTE9
            // 
            this.EMOTE9.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE9.Image")));
            this.EMOTE9.Location = new System.Drawing.Point(63, 29);
            this.EMOTE9.Name = "EMOTE9";
            this.EMOTE9.Size = new System.Drawing.Size(30, 29);
            this.EMOTE9.TabIndex = 40;
            this.EMOTE9.Tag = ":neutral:";
            this.EMOTE9.UseVisualStyleBackColor = true;
            // 
            // EMOTE8
            // 
            this.EMOTE8.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE8.Image")));
            this.EMOTE8.Location = new System.Drawing.Point(33, 29);
            this.EMOTE8.Name = "EMOTE8";
            this.EMOTE8.Size = new System.Drawing.Size(30, 29);
            this.EMOTE8.TabIndex = 39;
            this.EMOTE8.Tag = ":hugs:";
            this.EMOTE8.UseVisualStyleBackColor = true;
            // 
            // EMOTE7
            // 
            this.EMOTE7.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE7.Image")));
            this.EMOTE7.Location = new System.Drawing.Point(3, 29);
            this.EMOTE7.Name = "EMOTE7";
            this.EMOTE7.Size = new System.Drawing.Size(30, 29);
            this.EMOTE7.TabIndex = 38;
            this.EMOTE7.Tag = ":tears:";
            this.EMOTE7.UseVisualStyleBackColor = true;
            // 
            // EMOTE6
            // 
            this.EMOTE6.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE6.Image")));
            this.EMOTE6.Location = new System.Drawing.Point(153, 0);
            this.EMOTE6.Name = "EMOTE6";
            this.EMOTE6.Size = new System.Drawing.Size(30, 29);
            this.EMOTE6.TabIndex = 37;
            this.EMOTE6.Tag = ":rofl:";
            this.EMOTE6.UseVisualStyleBackColor = true;
            // 
            // EMOTE5
            // 
            this.EMOTE5.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE5.Image")));
            this.EMOTE5.Location = new System.Drawing.Point(123, 0);
            this.EMOTE5.Name = "EMOTE5";
            this.EMOTE5.Size = new System.Drawing.Size(30, 29);
            this.EMOTE5.TabIndex = 36;
            this.EMOTE5.Tag = ":tonguesquint:";
            this.EMOTE5.UseVisualStyleBackColor = true;
            // 
            // EMOTE4
            // 
            this.EMOTE4.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE4.Image")));
            this.EMOTE4.Location = new System.Drawing.Point(93, 0);
            this.EMOTE4.Name = "EMOTE4";
            this.EMOTE4.Size = new System.Drawing.Size(30, 29);
            this.EMOTE4.TabIndex = 35;
            this.EMOTE4.Tag = ":smirk:";
            this.EMOTE4.UseVisualStyleBackColor = true;
            // 
            // EMOTE3
            // 
            this.EMOTE3.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE3.Image")));
            this.EMOTE3.Location = new System.Drawing.Point(63, 0);
            this.EMOTE3.Name = "EMOTE3";
            this.EMOTE3.Size = new System.Drawing.Size(30, 29);
            this.EMOTE3.TabIndex = 34;
            this.EMOTE3.Tag = ":cool:";
            this.EMOTE3.UseVisualStyleBackColor = true;
            // 
            // EMOTE2
            // 
            this.EMOTE2.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE2.Image")));
            this.EMOTE2.Location = new System.Drawing.Point(33, 0);
            this.EMOTE2.Name = "EMOTE2";
            this.EMOTE2.Size = new System.Drawing.Size(30, 29);
            this.EMOTE2.TabIndex = 33;
            this.EMOTE2.Tag = ":flippedsmile:";
            this.EMOTE2.UseVisualStyleBackColor = true;
            // 
            // EMOTE1
            // 
            this.EMOTE1.Image = ((System.Drawing.Image)(resources.GetObject("EMOTE1.Image")));
            this.EMOTE1.Location = new System.Drawing.Point(3, 0);
            this.EMOTE1.Name = "EMOTE1";
            this.EMOTE1.Size = new System.Drawing.Size(30, 29);
            this.EMOTE1.TabIndex = 32;
            this.EMOTE1.Tag = ":smile:";
            this.EMOTE1.UseVisualStyleBackColor = true;
            // 
            // ChatBox
            // 
            this.ChatBox.AllowWebBrowserDrop = false;
            this.ChatBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ChatBox.ContextMenuStrip = this.ChatBoxRightClick;
            this.ChatBox.IsWebBrowserContextMenuEnabled = false;
            this.ChatBox.Location = new System.Drawing.Point(8, 8);
            this.ChatBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.ChatBox.Name = "ChatBox";
            this.ChatBox.ScriptErrorsSuppressed = true;
            this.ChatBox.Size = new System.Drawing.Size(1218, 211);
            this.ChatBox.TabIndex = 38;
            this.ChatBox.WebBrowserShortcutsEnabled = false;
            // 
            // button22
            // 
            this.button22.Image = ((System.Drawing.Image)(resources.GetObject("button22.Image")));
            this.button22.Location = new System.Drawing.Point(1088, 180);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(30, 29);
            this.button22.TabIndex = 82;
            this.button22.Tag = ":inlove:";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // button24
            // 
            this.button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
            this.button24.Location = new System.Drawing.Point(1028, 180);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(30, 29);
            this.button24.TabIndex = 80;
            this.button24.Tag = ":unsure:";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.Image = ((System.Drawing.Image)(resources.GetObject("button23.Image")));
            this.button23.Location = new System.Drawing.Point(1058, 180);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(30, 29);
            this.button23.TabIndex = 81;
            this.button23.Tag = ":what:";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // GlobalTab
            // 
            this.GlobalTab.Controls.Add(this.panelGlobalInput);
            this.GlobalTab.Controls.Add(this.GlobalBox);
            this.GlobalTab.ImageIndex = 1;
            this.GlobalTab.Location = new System.Drawing.Point(4, 4);
            this.GlobalTab.Margin = new System.Windows.Forms.Padding(2);
            this.GlobalTab.Name = "GlobalTab";
            this.GlobalTab.Padding = new System.Windows.Forms.Padding(4);
            this.GlobalTab.Size = new System.Drawing.Size(1230, 262);
            this.GlobalTab.TabIndex = 3;
            this.GlobalTab.Tag = "global";
            this.GlobalTab.Text = "Global";
            this.GlobalTab.ToolTipText = "Global chatroom.";
            this.GlobalTab.UseVisualStyleBackColor = true;
            // 
            // panelGlobalInput
            // 
            this.panelGlobalInput.ColumnCount = 3;
            this.panelGlobalInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelGlobalInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.panelGlobalInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelGlobalInput.Controls.Add(this.ButtonGlobalSend, 0, 0);
            this.panelGlobalInput.Controls.Add(this.ButtonGlobalEmojis, 0, 0);
            this.panelGlobalInput.Controls.Add(this.TxtGlobal, 0, 0);
            this.panelGlobalInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGlobalInput.Location = new System.Drawing.Point(4, 218);
            this.panelGlobalInput.Margin = new System.Windows.Forms.Padding(0);
            this.panelGlobalInput.Name = "panelGlobalInput";
            this.panelGlobalInput.RowCount = 1;
            this.panelGlobalInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelGlobalInput.Size = new System.Drawing.Size(1222, 40);
            this.panelGlobalInput.TabIndex = 63;
            // 
            // ButtonGlobalSend
            // 
            this.ButtonGlobalSend.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.ButtonGlobalSend.FlatAppearance.BorderSize = 0;
            this.ButtonGlobalSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ButtonGlobalSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonGlobalSend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonGlobalSend.ForeColor = System.Drawing.Color.White;
            this.ButtonGlobalSend.Location = new System.Drawing.Point(1125, 3);
            this.ButtonGlobalSend.Name = "ButtonGlobalSend";
            this.ButtonGlobalSend.Size = new System.Drawing.Size(94, 34);
            this.ButtonGlobalSend.TabIndex = 46;
            this.ButtonGlobalSend.Text = "Send";
            this.ButtonGlobalSend.UseVisualStyleBackColor = false;
            // 
            // ButtonGlobalEmojis
            // 
            this.ButtonGlobalEmojis.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.ButtonGlobalEmojis.FlatAppearance.BorderSize = 0;
            this.ButtonGlobalEmojis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ButtonGlobalEmojis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonGlobalEmojis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonGlobalEmojis.ForeColor = System.Drawing.Color.White;
            this.ButtonGlobalEmojis.Image = ((System.Drawing.Image)(resources.GetObject("ButtonGlobalEmojis.Image")));
            this.ButtonGlobalEmojis.Location = new System.Drawing.Point(1087, 3);
            this.ButtonGlobalEmojis.Name = "ButtonGlobalEmojis";
            this.ButtonGlobalEmojis.Size = new System.Drawing.Size(32, 34);
            this.ButtonGlobalEmojis.TabIndex = 44;
            this.ButtonGlobalEmojis.UseVisualStyleBackColor = false;
            // 
            // TxtGlobal
            // 
            this.TxtGlobal.BackColor = System.Drawing.Color.FromArgb(32, 36, 45);
            this.TxtGlobal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtGlobal.Enabled = false;
            this.TxtGlobal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtGlobal.ForeColor = System.Drawing.Color.White;
            this.TxtGlobal.Location = new System.Drawing.Point(4, 4);
            this.TxtGlobal.Margin = new System.Windows.Forms.Padding(4);
            this.TxtGlobal.MaxLength = 1000;
            this.TxtGlobal.Name = "TxtGlobal";
            this.TxtGlobal.Size = new System.Drawing.Size(1076, 33);
            this.TxtGlobal.TabIndex = 43;
            // 
            // GlobalBox
            // 
            this.GlobalBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GlobalBox.ContextMenuStrip = this.ChatBoxRightClick;
            this.GlobalBox.IsWebBrowserContextMenuEnabled = false;
            this.GlobalBox.Location = new System.Drawing.Point(8, 8);
            this.GlobalBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.GlobalBox.Name = "GlobalBox";
            this.GlobalBox.ScriptErrorsSuppressed = true;
            this.GlobalBox.Size = new System.Drawing.Size(1218, 211);
            this.GlobalBox.TabIndex = 40;
            this.GlobalBox.WebBrowserShortcutsEnabled = false;
            // 
            // ServerTab
            // 
            this.ServerTab.Controls.Add(this.ServerBox);
            this.ServerTab.ImageIndex = 2;
            this.ServerTab.Location = new System.Drawing.Point(4, 4);
            this.ServerTab.Margin = new System.Windows.Forms.Padding(2);
            this.ServerTab.Name = "ServerTab";
            this.ServerTab.Padding = new System.Windows.Forms.Padding(4);
            this.ServerTab.Size = new System.Drawing.Size(1230, 262);
            this.ServerTab.TabIndex = 2;
            this.ServerTab.Tag = "server";
            this.ServerTab.Text = "Server";
            this.ServerTab.ToolTipText = "Server announcements.";
            this.ServerTab.UseVisualStyleBackColor = true;
            // 
            // ServerBox
            // 
            this.ServerBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ServerBox.ContextMenuStrip = this.ChatBoxRightClick;
            this.ServerBox.IsWebBrowserContextMenuEnabled = false;
            this.ServerBox.Location = new System.Drawing.Point(8, 8);
            this.ServerBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.ServerBox.Name = "ServerBox";
            this.ServerBox.ScriptErrorsSuppressed = true;
            this.ServerBox.Size = new System.Drawing.Size(1218, 248);
            this.ServerBox.TabIndex = 39;
            this.ServerBox.WebBrowserShortcutsEnabled = false;
            // 
            // LogTab
            // 
            this.LogTab.Controls.Add(this.LogBox);
            this.LogTab.ImageIndex = 3;
            this.LogTab.Location = new System.Drawing.Point(4, 4);
            this.LogTab.Margin = new System.Windows.Forms.Padding(2);
            this.LogTab.Name = "LogTab";
            this.LogTab.Padding = new System.Windows.Forms.Padding(4);
            this.LogTab.Size = new System.Drawing.Size(1230, 262);
            this.LogTab.TabIndex = 1;
            this.LogTab.Tag = "log";
            this.LogTab.Text = "Log";
            this.LogTab.ToolTipText = "Chat client log.";
            this.LogTab.UseVisualStyleBackColor = true;
            // 
            // LogBox
            // 
            this.LogBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LogBox.ContextMenuStrip = this.ChatBoxRightClick;
            this.LogBox.IsWebBrowserContextMenuEnabled = false;
            this.LogBox.Location = new System.Drawing.Point(8, 8);
            this.LogBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.LogBox.Name = "LogBox";
            this.LogBox.ScriptErrorsSuppressed = true;
            this.LogBox.Size = new System.Drawing.Size(1218, 248);
            this.LogBox.TabIndex = 40;
            this.LogBox.WebBrowserShortcutsEnabled = false;
            // 
            // BrowserTools
            // 
            this.BrowserTools.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BrowserTools.AutoSize = false;
            this.BrowserTools.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.BrowserTools.CanOverflow = false;
            this.BrowserTools.Dock = System.Windows.Forms.DockStyle.None;
            this.BrowserTools.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BrowserTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BrowserTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BrowserBack,
            this.BrowserForward,
            this.browserBarSep,
            this.BrowserRefresh,
            this.BrowserStop,
            this.BrowserToolsSeparator,
            this.BrowserGO,
            this.LblURL,
            this.TxtBrowserURL});
            this.BrowserTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.BrowserTools.Location = new System.Drawing.Point(0, 27);
            this.BrowserTools.Name = "BrowserTools";
            this.BrowserTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BrowserTools.Size = new System.Drawing.Size(1590, 30);
            this.BrowserTools.TabIndex = 34;
            // 
            // BrowserBack
            // 
            this.BrowserBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BrowserBack.Image = ((System.Drawing.Image)(resources.GetObject("BrowserBack.Image")));
            this.BrowserBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BrowserBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BrowserBack.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.BrowserBack.Name = "BrowserBack";
            this.BrowserBack.Size = new System.Drawing.Size(28, 27);
            this.BrowserBack.ToolTipText = "Go back one chatroom.";
            this.BrowserBack.Click += new System.EventHandler(this.BrowserBack_Click);
            // 
            // BrowserForward
            // 
            this.BrowserForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BrowserForward.Image = ((System.Drawing.Image)(resources.GetObject("BrowserForward.Image")));
            this.BrowserForward.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BrowserForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BrowserForward.Name = "BrowserForward";
            this.BrowserForward.Size = new System.Drawing.Size(28, 27);
            this.BrowserForward.ToolTipText = "Go forward one chatroom.";
            this.BrowserForward.Click += new System.EventHandler(this.BrowserForward_Click);
            // 
            // browserBarSep
            // 
            this.browserBarSep.Name = "browserBarSep";
            this.browserBarSep.Size = new System.Drawing.Size(6, 30);
            // 
            // BrowserRefresh
            // 
            this.BrowserRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BrowserRefresh.Image = ((System.Drawing.Image)(resources.GetObject("BrowserRefresh.Image")));
            this.BrowserRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BrowserRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BrowserRefresh.Name = "BrowserRefresh";
            this.BrowserRefresh.Size = new System.Drawing.Size(28, 27);
            this.BrowserRefresh.ToolTipText = "Refresh chatroom page.";
            this.BrowserRefresh.Click += new System.EventHandler(this.BrowserRefresh_Click);
            // 
            // BrowserStop
            // 
            this.BrowserStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BrowserStop.Image = ((System.Drawing.Image)(resources.GetObject("BrowserStop.Image")));
            this.BrowserStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BrowserStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BrowserStop.Name = "BrowserStop";
            this.BrowserStop.Size = new System.Drawing.Size(28, 27);
            this.BrowserStop.ToolTipText = "Stop loading chatroom page.";
            this.BrowserStop.Click += new System.EventHandler(this.BrowserStop_Click);
            // 
            // BrowserToolsSeparator
            // 
            this.BrowserToolsSeparator.Name = "BrowserToolsSeparator";
            this.BrowserToolsSeparator.Size = new System.Drawing.Size(6, 30);
            // 
            // BrowserGO
            // 
            this.BrowserGO.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BrowserGO.ForeColor = System.Drawing.Color.White;
            this.BrowserGO.Image = ((System.Drawing.Image)(resources.GetObject("BrowserGO.Image")));
            this.BrowserGO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BrowserGO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BrowserGO.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.BrowserGO.Name = "BrowserGO";
            this.BrowserGO.Size = new System.Drawing.Size(94, 28);
            this.BrowserGO.Text = "NAVIGATE";
            this.BrowserGO.ToolTipText = "Go to a chatroom URL.";
            this.BrowserGO.Click += new System.EventHandler(this.BrowserGO_Click);
            // 
            // LblURL
            // 
            this.LblURL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblURL.ForeColor = System.Drawing.Color.White;
            this.LblURL.Name = "LblURL";
            this.LblURL.Size = new System.Drawing.Size(34, 27);
            this.LblURL.Text = "URL:";
            // 
            // TxtBrowserURL
            // 
            this.TxtBrowserURL.AutoSize = false;
            this.TxtBrowserURL.BackColor = System.Drawing.Color.FromArgb(76, 86, 106);
            this.TxtBrowserURL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBrowserURL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBrowserURL.ForeColor = System.Drawing.Color.White;
            this.TxtBrowserURL.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.TxtBrowserURL.Name = "TxtBrowserURL";
            this.TxtBrowserURL.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.TxtBrowserURL.Size = new System.Drawing.Size(815, 18);
            this.TxtBrowserURL.Text = "Waiting to connect...";
            this.TxtBrowserURL.ToolTipText = "Displays the current chatroom URL.";
            this.TxtBrowserURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBrowserURL_KeyDown);
            // 
            // FrmClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(53, 60, 74);
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.BrowserTools);
            this.Controls.Add(this.SplitContainerClient);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.ClientMenuBar);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1600, 900);
            this.Name = "FrmClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPlaces Chat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClient_FormClosing);
            this.Load += new System.EventHandler(this.FrmClient_Load);
            this.Shown += new System.EventHandler(this.FrmClient_Shown);
            this.Resize += new System.EventHandler(this.FrmClient_Resize);
            this.ClientMenuBar.ResumeLayout(false);
            this.ClientMenuBar.PerformLayout();
            this.TabRightClick.ResumeLayout(false);
            this.ChatBoxRightClick.ResumeLayout(false);
            this.LocalAvatarRightClick.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.RightPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SmallLogo)).EndInit();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.SplitContainerClient.Panel1.ResumeLayout(false);
            this.SplitContainerClient.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerClient)).EndInit();
            this.SplitContainerClient.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.BrowserPanel.ResumeLayout(false);
            this.BrowserPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTypingSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTyping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbTypingOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrowserBox)).EndInit();
            this.TabBox.ResumeLayout(false);
            this.ChatTab.ResumeLayout(false);
            this.PanelChatInput.ResumeLayout(false);
            this.PanelChatInput.PerformLayout();
            this.EmojiPanel.ResumeLayout(false);
            this.GlobalTab.ResumeLayout(false);
            this.panelGlobalInput.ResumeLayout(false);
            this.panelGlobalInput.PerformLayout();
            this.ServerTab.ResumeLayout(false);
            this.LogTab.ResumeLayout(false);
            this.BrowserTools.ResumeLayout(false);
            this.BrowserTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
