/*
 * Main ribbon window base class. It builds ribbon pages, groups and buttons from menu definitions
 * that come from embedded resources, subclass hooks and plugins, and hosts side-panel controls in
 * a dock manager. It also loads config-driven shortcut pages, a quick-access toolbar and an
 * external program page, and it persists window state and dock layout. The dock manager, ribbon,
 * client panel, look-and-feel and recent-file container are virtual properties that return null
 * here, and most methods use them without a check, so a subclass must override them. InitStartup
 * (through InitForm) must run first to create the shared lists, then menus are loaded
 * (OnPluginLoaded, RegistAddinElements) before InitMainWindow, whose shortcut steps link buttons
 * by Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using BrilaTor.Resource;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SystemKernel;
using SystemKernel.Authorization.Member;
using SystemKernel.Configuration;
using SystemKernel.Descriptor;
using SystemKernel.Forms;
using SystemKernel.Plugins.Implement;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;
using SystemKernel.Plugins.Menu;
using SystemKernel.Resources;
using SystemKernel.Services;
using SystemKernel.Services.Interface;
using WinForms.Forms;
using WinForms.Forms.FileModel;
using WinForms.Forms.FileModel.Forms;
using WinForms.IconUtility;
using WinForms.WinAPI;
using Component = System.ComponentModel.Component;
using Control = System.Windows.Forms.Control;
using Diagnostics = System.Diagnostics;
using Image = System.Drawing.Image;
using MenuItem = SystemKernel.Plugins.Menu.MenuItem;
using Object = System.Object;
using LicenseException = System.ComponentModel.LicenseException;

namespace WinForms.Forms
{
	/// <summary>
	/// 主窗体
	/// </summary>
	public class StartupForm : RibbonForm, IWinForm
	{
		/// <summary>
		/// Top API
		/// </summary>
		public static Workbench workbench;

		/// <summary>
		/// Image list shared with MainDockManager (assigned in LoadSidePanels(IPlugin));
		/// AddPanelImage keys each image by panel caption so LoadPanel can look up the index by
		/// caption.
		/// </summary>
		protected ImageList DockPanelImages;

		/// <summary>
		/// 封装DockPanel
		/// </summary>
		protected List<ISidePanel> _SidePanels;

		#region 界面启动的初始化过程

		/// <summary>
		/// 界面初始化
		/// </summary>
		protected void InitForm()
		{
            // Creates the lists that later panel loading appends to, so InitForm must run before
            // any panel is loaded; InitStartup calls it first.
            properties = new Properties();
			_SidePanels = new List<ISidePanel>();
			DockPanelImages = new ImageList();

			// MainForm is this form itself, exposed through IWinForm.
			MainForm = this;

			RegisterResource();

			InitLocalizer();

			// Each time the user switches ribbon page, only the items on the newly selected page
			// are re-evaluated against their command's condition; items whose Tag is not a
			// MenuItem, such as external program buttons tagged with a path string, are skipped.
			Ribbon.SelectedPageChanged += delegate
			                              {
			                              	foreach (RibbonPageGroup group in Ribbon.SelectedPage.Groups)
			                              	{
			                              		foreach (BarItemLink l in group.ItemLinks)
			                              		{
			                              			var menu = l.Item.Tag as MenuItem;
			                              			if (menu == null) continue;
			                              			// Down is set only on BarButtonItem, where a
			                              			// check-style button shows its pressed state.
			                              			l.Item.Enabled = menu.GetRunCommand().Condition.MenuEnabled;
			                              			if (l.Item is BarButtonItem)
			                              			{
			                              				var bbi = l.Item as BarButtonItem;
			                              				bbi.Down = menu.GetRunCommand().Condition.MenuChecked;
			                              			}
			                              		}
			                              	}
			                              };
		}

		public virtual bool NeedLogin
		{
			get { return true; }
		}

		protected virtual void RegisterResource()
		{
		}

		/// <summary>
		/// Returns null here; panel loading, layout saving and restoring, and window status saving
		/// all dereference it, so a subclass that uses those must override it.
		/// </summary>
		public virtual DockManager MainDockManager
		{
			get { return null; }
		}

		/// <summary>
		/// Null here; menu loading, page lookup, shortcut pages and UpdateMenuState all use it
		/// without a null check.
		/// </summary>
		public virtual RibbonControl RibbonMenu
		{
			get { return null; }
		}

		/// <summary>
		/// Optional: InitStartup attaches the background paint handler only when this is non-null.
		/// </summary>
		public virtual PanelControl ClientPanel
		{
			get { return null; }
		}
        /// <summary>
        /// Used by ApplySkin(string) without a null check.
        /// </summary>
        public virtual DevExpress.LookAndFeel.DefaultLookAndFeel MainLookAndFeel
        {
            get { return null; }
        }

        /// <summary>
        /// Host for the recent-document list; InitAppRightMenu and the AppMenu BeforePopup handler
        /// do nothing while it is null.
        /// </summary>
        public virtual XtraScrollableControl AppRightContainer
        {
            get { return null; }
        }
        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        public void InitAppRightMenu()
        {
            if (AppRightContainer == null) return;
            // Running number shown before each document name, starting at 1, so the third document
            // reads as "3. name".
            int id = 0;
            // A failure on one document is logged and the loop continues with the next one.
            foreach (Document doc in DocumentManager.Default.Documents)
	        {
                try
                {

                    AppMenuFileLabel fileLabel = new AppMenuFileLabel();
                    // Docked to Top and brought to front after adding, the labels stack in
                    // enumeration order with the first document at the top.
                    AppRightContainer.Controls.Add(fileLabel);
                    // Tag carries the Document so both click handlers can reach it without a
                    // lookup.
                    fileLabel.Tag = doc;
                    fileLabel.Text = string.Format("{0}. {1}", ++id, doc.Name);
                    fileLabel.ToolTip = doc.Uri;
                    fileLabel.Checked = doc.IsLock;
                    fileLabel.AutoHeight = true;
                    fileLabel.Dock = DockStyle.Top;
                    fileLabel.BringToFront();
                    fileLabel.Image = WinFormsResourceService.GetBitmap("a2_16x16");
                    fileLabel.SelectedImage = WinFormsResourceService.GetBitmap("a3_16x16");
                    fileLabel.Checked = doc.IsLock;

                    // Clicking the label's image toggles the document's lock flag, based on the
                    // label's current Checked value.
                    fileLabel.LabelImageClick += delegate(object s, CancelEventArgs e)
                    {
                        AppMenuFileLabel check = s as AppMenuFileLabel;
                        (check.Tag as Document).IsLock = !check.Checked;
                    };

                    // Clicking the text opens the document's Uri through OnMostRecentFileClick.
                    fileLabel.LabelClick += OnMostRecentFileClick;
                }
                catch (Exception e)
                {
                    LoggingService.Error(e.Message, e);
                }
	        }
            // Runs once after every document has been processed, whether or not any of them
            // failed.
            this.RibbonMenu.ForceInitialize();
        }

		/// <summary>
		/// Stays null unless a subclass or caller sets AppMenu; several callers check for null
		/// before using it.
		/// </summary>
		private ApplicationMenu appMenu;

		public virtual ApplicationMenu AppMenu
		{
			get { return appMenu; }
			set { appMenu = value; }
		}

		protected void OnMostRecentFileClick(object sender, EventArgs e)
		{
			try
			{
				// The sender is the clicked label; its Tag is the Document set in
				// InitAppRightMenu, and OpenFile is the virtual hook, which does nothing here.
				OpenFile(((sender as AppMenuFileLabel).Tag as Document).Uri);
			}
			catch (Exception ex)
			{
                // A failure to open is shown as a warning and is not logged.
                MessageService.ShowWarning(ex.Message);
			}
			finally
			{
				// The finally block closes the application menu and repaints whether or not
				// opening succeeded; AppMenu must be non-null here.
				AppMenu.HidePopup();
				Refresh();
			}
		}

		/// <summary>
		/// 统一异常处理方式
		/// </summary>
		/// <param name="message"></param>
		/// <param name="excepition"></param>
		public void SetErrorMessage(string message, Exception excepition)
		{
			// Logs first with the original message, then lets a subclass rewrite the message
			// through OnHasErrors before it is shown.
			LoggingService.Error(message, excepition);

			OnHasErrors(ref message, excepition);
            // Yes in the dialog exits the whole application; No returns so the user can continue.
            if (XtraMessageBox.Show(string.Format("{0} {1}您可以继续其它的操作，或者退出应用。{1}您是否退出应用？", message, Environment.NewLine), "错误", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                Application.Exit();
            }
		}

		/// <summary>
		/// Hook: the message is passed by ref so an override can replace the text shown to the
		/// user.
		/// </summary>
		protected virtual void OnHasErrors(ref string message, Exception exception)
		{
		}

		/// <summary>
		/// 打开文件
		/// </summary>
		/// <param name="uri"></param>
		protected virtual void OpenFile(string uri)
		{
		}

		/// <summary>
		/// 保存窗口的显示状态
		/// </summary>
		protected void SaveWindowSatus()
		{
			// Writes the dock layout to layout.xml in the application root, the same file
			// OnLogined restores from.
			MainDockManager.SaveLayoutToXml(FileUtility.Combine(FileUtility.ApplicationRootPath, "layout.xml"));

			// WindowState is always saved, but Location and Size only while Normal, so a maximized
			// or minimized window keeps the last normal bounds.
			PropertyService.Set("WindowState", WindowState);
			if (WindowState == FormWindowState.Normal)
			{
				PropertyService.Set("Location", Location);
				PropertyService.Set("Size", Size);
			}
			// Persists all values set above in one save.
			PropertyService.Save();
		}

		/// <summary>
		/// 加载窗口的显示状态
		/// </summary>
		public void LoadWindowStatus()
		{
			try
			{
				// Manual start position is needed for the Location restored below to be honored.
				StartPosition = FormStartPosition.Manual;

				// Loads the persisted values before any Get call reads them.
				PropertyService.Load();
				// Reads the form's current state before overwriting it: a currently minimized form
				// is forced to Normal; otherwise the saved state is applied, defaulting to Normal.
				if (WindowState == FormWindowState.Minimized)
					WindowState = FormWindowState.Normal;
				else
					WindowState = PropertyService.Get("WindowState", FormWindowState.Normal);

				// Defaults apply when nothing was saved: top-left origin and 1024 by 768. Location
				// and Size are set even when the restored state is Maximized.
				Location = PropertyService.Get("Location", new Point(0, 0));
				Size = PropertyService.Get("Size", new Size(1024, 768));
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown, and the form keeps whatever values were set
				// before the failure.
				LoggingService.Error(ex.Message, ex);
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 加载菜单和dockpanel
		/// </summary>
		public void OnPluginLoaded()
		{
			try
			{
				// Built-in panels and menus come from resources embedded in this assembly under
				// the given names.
				var panels = GetSystemSidePanel(typeof (StartupForm), "WinForms.Resources.DockPanel.xml");
				var menus = GetSystemMenus(typeof (StartupForm), "WinForms.Resources.Menu.xml");

				// Subclass additions are appended after the built-in definitions; null from a hook
				// means none.
				var projectPanels = OnCustomSidePandel();
				var projectMenus = OnCustomMenus();

				if (projectPanels != null)
				{
					panels.AddRange(projectPanels);
				}

				if (projectMenus != null)
				{
					menus.AddRange(projectMenus);
				}

				// Menus are loaded before side panels, and UpdateMenuState runs last so the new
				// buttons get their enabled and checked state.
				LoadMenu(menus);
				LoadSidePanels(panels);
				UpdateMenuState();
			}
			catch (Exception ex)
			{
				// Any failure stops the remaining steps and is only logged.
				LoggingService.Error(ex.Message, ex);
			}
		}

		/// <summary>
		/// Hook returning extra side panels; null here means none.
		/// </summary>
		protected virtual SidePanelCollection OnCustomSidePandel()
		{
			return null;
		}

		/// <summary>
		/// Hook returning extra menu items; null here means none.
		/// </summary>
		protected virtual MenuItemCollection OnCustomMenus()
		{
			return null;
		}

		/// <summary>
		/// 用于加载插件定义的菜单和panel
		/// </summary>
		/// <param name="addin"></param>
		public void RegistAddinElements(IPlugin addin)
		{
			// Disabled plugins contribute nothing. A menu failure disables the plugin inside
			// LoadMenu(IPlugin), but panel loading still runs afterwards.
			if (!addin.Enabled)
				return;
			LoadMenu(addin);
			LoadSidePanels(addin);
		}

		/// <summary>
		/// 获取所有的SDI子窗体
		/// </summary>
		public IChildForm[] MdiChildrenForm
		{
			get
			{
				// Keeps the MdiChildren that implement IChildForm, in their order; the array is
				// empty when none do.
				ArrayList al = new ArrayList();
				foreach (Form sub in MdiChildren)
				{
					if (sub is IChildForm)
						al.Add(sub);
				}
				return (IChildForm[]) al.ToArray(typeof (IChildForm));
			}
		}

		#region 加载菜单项的私有方法

		/// <summary>
		/// 加载插件发布的菜单
		/// </summary>
		/// <param name="addin"></param>
		private void LoadMenu(IPlugin addin)
		{
			try
			{
				// If any item fails, the whole plugin and all its items are marked disabled; items
				// processed before the failure keep their ribbon buttons.
				LoadMenu(addin.MenuItems);
			}
			catch (Exception ex)
			{
				addin.Enabled = false;
				foreach (MenuItem item in addin.MenuItems)
				{
					item.Enabled = false;
				}
				LoggingService.Error(ex.Message, ex);
			}
		}

		/// <summary>
		/// 加载菜单
		/// </summary>
		/// <param name="menus"></param>
		private void LoadMenu(MenuItemCollection menus)
		{
			// Each enabled item becomes one ribbon button under the page and group named by its
			// ParentGroup. Pages and groups are matched by exact text and created on first use, so
			// items sharing those texts share one page and group.
			foreach (MenuItem item in menus)
			{
				if (!item.Enabled)
					continue;

				// CreateItem builds the button and any dropdown children; SetMenuButton then wires
				// the command and may run it immediately when AutoRun is set.
				var button = CreateItem(item);

				SetMenuButton(item, button);

				// FindPage searches both top-level pages and pages inside categories.
				RibbonPage page = FindPage(item.ParentGroup.ParentPage.Text);
				if (page == null)
				{
					// The page's Order is stored in Tag; GetPageOrderIndex and AddPageToCategory
					// read it back as an int to keep pages sorted.
					page = new RibbonPage(item.ParentGroup.ParentPage.Text)
					       	{
					       		KeyTip = item.ParentGroup.ParentPage.KeyTip,
					       		Tag = item.ParentGroup.ParentPage.Order
					       	};

					if (item.ParentGroup.ParentPage.Category != null)
					{
						AddPageToCategory(page, item.ParentGroup.ParentPage.Category);
					}
					else
					{
						// Example: existing page Tags 10, 20, 30 and a new Order 25 give index 2,
						// between 20 and 30; a new page with an order equal to an existing one is
						// inserted before it.
						RibbonMenu.Pages.Insert(GetPageOrderIndex(RibbonMenu.Pages, item.ParentGroup.ParentPage.Order), page);
					}
				}

				RibbonPageGroup group = FindPageGroup(page, item.ParentGroup.Text);
				if (group == null)
				{
					group = new RibbonPageGroup(item.ParentGroup.Text)
					        	{KeyTip = item.ParentGroup.KeyTip, AllowMinimize = item.ParentGroup.AllowMinimize};
					page.Groups.Add(group);
				}

				// BeginGroup starts a new visual group at this link, and KeyTip sets its key tip.
				group.ItemLinks.Add(button, item.BeginGroup, item.KeyTip);

                // Items marked InApplicationMenu are also added to the application menu, so
                // AppMenu must be set for such items.
                if (item.InApplicationMenu)
                {
                    AppMenu.AddItem(button);
                }
			}
		}

		private void SetMenuButton(MenuItem menu, BarItem button)
		{
			// Tag links the button back to its MenuItem; ItemClick, UpdateMenuState and the
			// page-change handler all read it.
			ICommand command = menu.GetRunCommand();
			button.Tag = menu;
            // Style is cast straight to the ribbon style enum, so the menu definition's numeric
            // values must match it.
            button.RibbonStyle = (RibbonItemStyles)menu.Style;
			// Every command gets the shared workbench as owner and the menu text before any
			// AutoRun.
			command.Ower = workbench;
			command.Text = menu.Text;

			// AutoRun commands execute while the menu is being built, before the click handler is
			// attached.
			if (menu.AutoRun)
			{
				command.Run();
			}

			// Glyphs are optional; empty names leave the button without an image.
			if (!string.IsNullOrEmpty(menu.Glyph))
				button.Glyph = WinFormsResourceService.GetBitmap(menu.Glyph);
			if (!string.IsNullOrEmpty(menu.LargeGlyph))
				button.LargeGlyph = WinFormsResourceService.GetBitmap(menu.LargeGlyph);
			button.ItemClick += ItemClick;
		}

		/// <summary>
		/// Exact, case-sensitive text match within one page; the first match wins.
		/// </summary>
		private static RibbonPageGroup FindPageGroup(RibbonPage page, string text)
		{
			foreach (RibbonPageGroup group in page.Groups)
			{
				if (group.Text.Equals(text)) return group;
			}
			return null;
		}

		/// <summary>
		/// Top-level pages are searched before category pages; the comparison is case-sensitive.
		/// </summary>
		private RibbonPage FindPage(string text)
		{
			foreach (RibbonPage page in RibbonMenu.Pages)
			{
				if (page.Text.Equals(text)) return page;
			}
			foreach (RibbonPageCategory category in RibbonMenu.PageCategories)
			{
				foreach (RibbonPage page in category.Pages)
				{
					if (page.Text.Equals(text)) return page;
				}
			}
			return null;
		}

		private void AddPageToCategory(RibbonPage page, PageCategory category)
		{
			// A category with blank text is ignored, and the page is then not added anywhere.
			if (string.IsNullOrEmpty(category.Text.Trim())) return;
			RibbonPageCategory targetCategory = null;
			// Case-insensitive match; with duplicates the last matching category wins because the
			// loop does not stop.
			foreach (RibbonPageCategory item in RibbonMenu.PageCategories)
			{
				if (item.Text.Equals(category.Text, StringComparison.OrdinalIgnoreCase))
					targetCategory = item;
			}
			if (targetCategory == null)
			{
				targetCategory = new RibbonPageCategory
				                 	{
				                 		Text = category.Text,
				                 		Tag = category.Order
				                 	};
				// New categories are placed by Order like pages: existing Tags 1 and 5 with Order
				// 3 give index 1. Every existing category's Tag must be an int here.
				int index = 0;
				foreach (RibbonPageCategory item in RibbonMenu.PageCategories)
				{
					if ((int) item.Tag < category.Order) index++;
				}
				RibbonMenu.PageCategories.Insert(index, targetCategory);
			}
			// Within the category, the page's own Order, stored in its Tag, picks the position.
			targetCategory.Pages.Insert(GetPageOrderIndex(targetCategory.Pages, (int) page.Tag), page);
		}

		private static int GetPageOrderIndex(RibbonPageCollection pages, int targetOrder)
		{
			// Counts pages whose int Tag is below targetOrder; the count is the insertion index,
			// which gives a sorted insert only when the collection is already in order.
			int index = 0;
			foreach (RibbonPage page in pages)
			{
				if ((int) page.Tag < targetOrder) index++;
			}
			return index;
		}

		private BarItem CreateItem(MenuItem item)
		{
			BarItem result;
			// CheckButton and DropDown get their own button styles; every other type becomes a
			// plain button.
			switch (item.ItemType)
			{
				case MenuItemType.CheckButton:
					result = new BarButtonItem
					         	{
					         		ButtonStyle = BarButtonStyle.Check
					         	}
						;
					break;
				case MenuItemType.DropDown:
					var button = new BarButtonItem();
					button.ButtonStyle = BarButtonStyle.DropDown;
					result = button;
					// Dropdowns get a popup menu bound to this ribbon; children are built
					// recursively, so nested dropdowns work.
					var popMenu = new PopupMenu();
					popMenu.Ribbon = Ribbon;
					(result as BarButtonItem).DropDownControl = popMenu;

					// Dynamic items ask their command for sub-items, which are appended to the
					// item's own list before the children are built.
					if (item.Dynamic)
					{
						ICommand command = item.GetRunCommand();
						item.Items.AddRange(command.GetSubMenuItems());
					}

					foreach (MenuItem subItem in item.Items)
					{
						// Sub-items go through the same CreateItem and SetMenuButton, so they also
						// get Tag, click handler and possible AutoRun, but they are not placed in
						// any ribbon group.
						BarItem subButton = CreateItem(subItem);
						SetMenuButton(subItem, subButton);
						popMenu.ItemLinks.Add(subButton);
					}

					break;
				default:
					result = new BarButtonItem();
					break;
			}
			// Name holds the menu Id; LoadShortcutPages, LoadShortcutBar, AddMdiContentMenu and
			// UpdateMenuState find buttons by this name.
			result.Name = item.Id;
			result.Hint = item.Text;
			result.Caption = item.Text;
			result.ItemShortcut = ParseShortcut(item.ShortCut);
			return result;
		}

		private static BarShortcut ParseShortcut(string text)
		{
			// Parses names from the Windows Forms Shortcut enum, ignoring case, so "ctrlS" gives
			// Shortcut.CtrlS; empty or unparsable text yields no shortcut instead of an error.
			if (string.IsNullOrEmpty(text)) return new BarShortcut(Shortcut.None);
			try
			{
				return new BarShortcut((Shortcut) Enum.Parse(typeof (Shortcut), text, true));
			}
			catch
			{
				return new BarShortcut(Shortcut.None);
			}
		}

		private void ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Finds the command through the clicked item's Tag and runs it; license errors get
				// their own dialog and are not logged, while other errors are logged and shown.
				var menu = e.Item.Tag as MenuItem;
				var command = menu.GetRunCommand();
			 
                command.Run();
			}
            catch (LicenseException ex)
            {
                XtraMessageBox.Show(ex.Message, "许可错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			catch (Exception ex)
			{
				LoggingService.Error(ex.Message, ex);
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
            
		}

		#endregion

		#region 关于dockpanel的处理

		public void LoadSidePanels(IPlugin addin)
		{
			// The shared image list is assigned before the null check, so it is set even for
			// plugins without panels.
			MainDockManager.Images = DockPanelImages;

			if (addin.DockPanels == null) return;
			LoadSidePanels(addin.DockPanels);
		}

		private void LoadSidePanels(SidePanelCollection panels)
		{
			// Skips panels disabled in the definition or whose control reports PanelEnabled false.
			// Panels are registered by control type, so two panels with the same control type make
			// Dictionary.Add throw an ArgumentException.
			foreach (SidePanel panel in panels)
			{
				if (!panel.Enabled)
					continue;
				if (!panel.Control.PanelEnabled)
				{
					continue;
				}
				LoadPanel(panel);
				sidePanels.Add(panel.Control.GetType(), panel);
			}
		}

		/// <summary>
		/// Maps control type to its definition so ShowSidePanel(Type) can rebuild a dock panel that
		/// no longer exists.
		/// </summary>
		private readonly Dictionary<Type, SidePanel> sidePanels = new Dictionary<Type, SidePanel>();

		private DockPanel LoadPanel(SidePanel panel)
		{
			// Adds the control to the list used by GetControlsInSidePanel and NotifySidePanel.
			_SidePanels.Add(panel.Control);
			AddPanelImage(panel.Caption, panel.Glyph);

			// Reuses an existing dock panel with the same caption (case-insensitive); otherwise a
			// new hidden one is created.
			DockPanel item = FindDockPanel(panel.Caption);

			if (item == null)
			{
				item = CreateDockPanel(panel.DockStyle);
				// panel.Id is wrapped in braces and parsed as a Guid, so it must be a valid GUID
				// string without braces, or the constructor throws.
				item.ID = new Guid(string.Format("{{{0}}}", panel.Id));
				item.Text = panel.Caption;
				// New panels start hidden until ShowSidePanel is called.
				item.Visibility = DockVisibility.Hidden;

				// Any show or hide refreshes the menu state, so menu conditions can follow panel
				// visibility.
				item.VisibilityChanged +=
					(s, e) => UpdateMenuState()
					;
			}

			// Sets the image index only when AddPanelImage stored an image under this caption.
			if (DockPanelImages.Images.ContainsKey(panel.Caption))
			{
				item.ImageIndex = DockPanelImages.Images.IndexOfKey(panel.Caption);
			}

			// Clears the container first so only this panel's control is hosted, and it fills the
			// container.
			item.ControlContainer.Controls.Clear();
			(panel.Control as Control).Dock = DockStyle.Fill;
			item.ControlContainer.Controls.Add(panel.Control as Control);
			return item;
		}

        /// <summary>
        /// 侧边栏是否显示
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        public bool IsSidePanelShow(string caption)
        {
            // An unknown caption counts as not shown.
            DockPanel dockPanel = FindDockPanel(caption);
            if (dockPanel != null)
                return dockPanel.Visibility == DockVisibility.Visible;
            return false;
        }


		/// <summary>
		/// 通过Caption标题，显示对应的sidepanel
		/// </summary>
		/// <param name="caption"></param>
		public void ShowSidePanel(string caption)
		{
			// Caption lookup is case-insensitive; unknown captions are ignored.
			DockPanel dockPanel = FindDockPanel(caption);
			if (dockPanel != null)
				dockPanel.Show();
		}

		/// <summary>
		/// 隐藏侧边栏
		/// </summary>
		/// <param name="caption"></param>
		public void HideSidePanel(string caption)
		{
			DockPanel dockPanel = FindDockPanel(caption);
			if (dockPanel == null) return;
			dockPanel.Hide();
		}

        /// <summary>
        /// 侧边栏是否显示
        /// </summary>
        /// <param name="controlType"></param>
        /// <returns></returns>
        public bool IsSidePanelShow(Type controlType)
        {
            // Finds the dock panel hosting a control of exactly this type; derived types do not
            // match.
            DockPanel dockPanel = FindDockPanel(controlType);
            if (dockPanel == null) return false;
            return dockPanel.Visibility == DockVisibility.Visible;
        }

		/// <summary>
		/// 通过controlType来显示对应的sidepanel
		/// </summary>
		/// <param name="controlType"></param>
		public void ShowSidePanel(Type controlType)
		{
			// If no dock panel hosts that type, one is rebuilt from the registered definition; an
			// unregistered type makes the dictionary lookup throw KeyNotFoundException.
			DockPanel dockPanel = FindDockPanel(controlType);
			if (dockPanel == null)
			{
				dockPanel = LoadPanel(sidePanels[controlType]);
			}
			dockPanel.Show();
		}

		/// <summary>
		/// 隐藏侧边栏
		/// </summary>
		/// <param name="controlType"></param>
		public void HideSidePanel(Type controlType)
		{
			DockPanel dockPanel = FindDockPanel(controlType);
			if (dockPanel == null) return;
			dockPanel.Hide();
		}

		/// <summary>
		/// 以窗口标题caption来获取指定侧边栏包含的控件
		/// </summary>
		/// <param name="caption"></param>
		/// <returns></returns>
		public ISidePanel GetControlInSidePanel(string caption)
		{
			// Returns the first hosted control that implements ISidePanel, or null.
			DockPanel dockPanel = FindDockPanel(caption);
			if (dockPanel != null && dockPanel.ControlContainer.Controls.Count > 0)
			{
				foreach (object item in dockPanel.ControlContainer.Controls)
				{
					if (item is ISidePanel)
						return item as ISidePanel;
				}
			}
			return null;
		}

		/// <summary>
		/// 以窗口控件类型controlType来获取指定侧边栏包含的控件
		/// </summary>
		/// <param name="controlType"></param>
		/// <returns></returns>
		public ISidePanel GetControlInSidePanel(Type controlType)
		{
			// Exact type match, so a control of a derived type is not returned.
			DockPanel dockPanel = FindDockPanel(controlType);
			if (dockPanel == null) return null;

			foreach (object item in dockPanel.ControlContainer.Controls)
			{
				if (item.GetType() == controlType)
					return item as ISidePanel;
			}
			return null;
		}

		/// <summary>
		/// 获取打开的SidePanel
		/// </summary>
		/// <returns></returns>
		public ISidePanel[] GetControlsInSidePanel()
		{
			// A copy of every control passed to LoadPanel, in load order.
			return _SidePanels.ToArray();
		}

		private DockPanel FindDockPanel(Type controlType)
		{
			// Scans every dock panel's hosted controls; the first panel containing an exact type
			// match wins.
			foreach (DockPanel item in MainDockManager.Panels)
			{
				if (item.ControlContainer != null && item.ControlContainer.Controls.Count > 0)
				{
					foreach (object subitem in item.ControlContainer.Controls)
					{
						if (subitem.GetType() == controlType)
							return item;
					}
				}
			}
			return null;
		}

		private DockPanel FindDockPanel(string caption)
		{
			// Case-insensitive text match; the first match wins.
			foreach (DockPanel item in MainDockManager.Panels)
			{
				if (item.Text.Equals(caption, StringComparison.OrdinalIgnoreCase))
					return item;
			}
			return null;
		}

		private DockPanel FirstDockPanelByDock(DockingStyle style)
		{
			// The first panel docked with the given style, or null.
			foreach (DockPanel panel in MainDockManager.Panels)
			{
				if (panel.Dock == style) return panel;
			}
			return null;
		}

		private DockPanel CreateDockPanel(SidePanelStyle dock)
		{
			// Creates the panel floating, then docks it to the target side, or as a tab beside the
			// first panel already on that side, so panels sharing a side form one tab group.
			DockPanel dockPanel1 = MainDockManager.AddPanel(DockingStyle.Float);
			DockingStyle targetStyle = DockingStyleConvert(dock);
			DockPanel item = FirstDockPanelByDock(targetStyle);
			if (item == null)
			{
				dockPanel1.DockTo(targetStyle);
				return dockPanel1;
			}
			dockPanel1.DockAsTab(item);
			return dockPanel1;
		}

		private static DockingStyle DockingStyleConvert(SidePanelStyle dock)
		{
			DockingStyle result;
			// None and any unlisted value both map to Float.
			switch (dock)
			{
				case SidePanelStyle.Top:
					result = DockingStyle.Top;
					break;
				case SidePanelStyle.Bottom:
					result = DockingStyle.Bottom;
					break;
				case SidePanelStyle.Left:
					result = DockingStyle.Left;
					break;
				case SidePanelStyle.Right:
					result = DockingStyle.Right;
					break;
				case SidePanelStyle.Fill:
					result = DockingStyle.Fill;
					break;
				case SidePanelStyle.None:
					result = DockingStyle.Float;
					break;
				default:
					result = DockingStyle.Float;
					break;
			}
			return result;
		}

		private void AddPanelImage(string caption, string imageRes)
		{
			// Empty image names add nothing, so LoadPanel then leaves the panel without an image
			// index.
			if (!string.IsNullOrEmpty(imageRes))
			{
				Bitmap bitmap = WinFormsResourceService.GetBitmap(imageRes);
				DockPanelImages.Images.Add(caption, bitmap);
			}
		}

		#endregion

		/// <summary>
		/// 初始化本地化资源
		/// </summary>
		protected virtual void InitLocalizer()
		{
		}

		#region 外接程序相关

		public void LoadExecutableProgramPage()
		{
			// Builds a ribbon page of external programs from execuabalelist.cfg in the config
			// folder; returns early if the file is missing or does not load.
			string targetFile = Path.Combine(PathConfigHelper.ConfigPath, "execuabalelist.cfg");
			if (!File.Exists(targetFile)) return;

			Properties listProperties = Properties.Load(targetFile);

			if (listProperties == null) return;

			// Reuses the category named ProgramCategory so that repeated calls do not add another
			// one.
			RibbonPageCategory programCategory = null;
			foreach (RibbonPageCategory item in RibbonMenu.PageCategories)
			{
				if (item.Name.Equals("ProgramCategory"))
				{
					programCategory = item;
					break;
				}
			}

			if (programCategory == null)
			{
				programCategory = new RibbonPageCategory();
				programCategory.Text = "外接程序";
				programCategory.Name = "ProgramCategory";

				RibbonMenu.PageCategories.Add(programCategory);
			}


			RibbonPage programPage = null;
			// Searches from the end for the page tagged ProgramPage.
			for (int pageIndex = programCategory.Pages.Count - 1; pageIndex >= 0; pageIndex--)
			{
				var page = programCategory.Pages[pageIndex];
				if (page.Tag != null && page.Tag.ToString().Equals("ProgramPage"))
				{
					programPage = programCategory.Pages[pageIndex];
					break;
				}
			}

			if (programPage == null)
			{
				programPage = new RibbonPage("外接程序") {Tag = "ProgramPage"};
			}

			RibbonPageGroup group;
			if (programPage.Groups.Count == 0)
			{
				group = new RibbonPageGroup("外接程序");
				programPage.Groups.Add(group);
			}
			else
				group = programPage.Groups[0];
			programCategory.Pages.Add(programPage);

			// Existing program buttons are hidden first; each entry in the file then shows or
			// hides its own button, so programs no longer listed stay hidden.
			foreach (BarItemLink item in group.ItemLinks)
			{
				item.Visible = false;
			}

			foreach (string key in listProperties.Elements)
			{
				// Each element is a nested property set with name (the executable path), enabled,
				// displayname and description; missing values default to empty or false.
				Properties elementPro = listProperties.Get(key) as Properties;
				string name = elementPro.Get("name", string.Empty);
				bool enabled = elementPro.Get("enabled", false);
				string displayName = elementPro.Get("displayname", string.Empty);
				string description = elementPro.Get("description", string.Empty);
				bool exits = false;
				// An existing button whose Tag equals the path is updated in place, and no new
				// button is made for it.
				foreach (BarItemLink item in group.ItemLinks)
				{
					if (item.Item.Tag.ToString().Equals(name))
					{
						item.Visible = enabled;
						item.Item.Caption = displayName;
						item.Item.Hint = description;
						exits = true;
						break;
					}
					exits = false;
				}
				// New buttons are made only for enabled entries whose file exists.
				if (exits) continue;
				if (!enabled) continue;
				if (!File.Exists(name)) continue;

				// Icons come from the executable's first icon, fitted to 16 and 32 pixels for the
				// small and large glyphs.
				Icon icon = IconHelper.ExtractIcon(name, 0);

				Icon tinyIcon = IconHelper.GetBestFitIcon(icon, new Size(16, 16));
				Icon largeIcon = IconHelper.GetBestFitIcon(icon, new Size(32, 32));

				var programBar = new BarButtonItem()
				                 	{
				                 		Caption = displayName,
				                 		Hint = description,
				                 		Tag = name,
				                 		Glyph = tinyIcon.ToBitmap(),
				                 		LargeGlyph = largeIcon.ToBitmap()
				                 	};

				programBar.ItemClick += (s, e) =>
				                        	{
				                        		// The path is read from Tag at click time and
				                        		// checked again, since the file may have been
				                        		// removed after loading.
				                        		string programName = (string) e.Item.Tag;
				                        		//判断文件是否存在
				                        		if (!File.Exists(programName))
				                        		{
				                        			MessageService.ShowError(string.Format("文件:{0}不存在.", programName));
				                        		}
				                        		else
						                        	Shell32.RullExe(programName);
				                        	};
				group.ItemLinks.Add(programBar);
			}
			// Counts hidden links; the category stays visible only if at least one link is
			// visible. Three links with three hidden hides it, and with no links at all 0 < 0 is
			// false, so it is hidden too.
			int visibleCount = 0;
			foreach (BarItemLink item in group.ItemLinks)
			{
				if (!item.Visible) visibleCount++;
			}

			programCategory.Visible = visibleCount < group.ItemLinks.Count;
		}

		#endregion

		#region   快捷方式

		public void LoadShortcutPages()
		{
			//加载页面内容,
			string configFile = Path.Combine(PathConfigHelper.ConfigPath, "workspace.cfg");
			// Rebuilds user-defined shortcut pages from workspace.cfg: every page tagged
			// ShortCutPage is removed from all categories, then pages are recreated whose groups
			// link existing ribbon buttons by menu Id.
			if (!File.Exists(configFile)) return;

			PageCategoryCollection categorys = PageManager.LoadPageCategory(configFile);
			PageCollection pages = PageManager.LoadPages(configFile, categorys);

			foreach (RibbonPageCategory item in RibbonMenu.PageCategories)
			{
				// Iterates backwards so removing a page does not skip the next one.
				for (int i = item.Pages.Count - 1; i >= 0; i--)
				{
					var page = item.Pages[i];
					if (page.Tag != null && page.Tag.ToString().Equals("ShortCutPage"))
					{
						item.Pages.Remove(page);
					}
				}
			}

			foreach (Page item in pages)
			{
				// FindPageCategory reuses or creates the category by Id and updates its text.
				RibbonPageCategory category = FindPageCategory(item.Category);
				var newPage = new RibbonPage(item.Text) {Tag = "ShortCutPage"};

				foreach (Group gItem in item.Groups)
				{
					var newGroup = new RibbonPageGroup(gItem.Text);
					newPage.Groups.Add(newGroup);

					// Ids with no matching button are skipped silently; the same button can appear
					// on several pages because only a link is added.
					foreach (MenuItem mItem in gItem.Items)
					{
						foreach (BarItem bItem in RibbonMenu.Items)
						{
							if (bItem.Name.Equals(mItem.Id))
							{
								newGroup.ItemLinks.Add(bItem);
								break;
							}
						}
					}
				}

				category.Pages.Add(newPage);
			}

			// Drops every category left with no pages, including ones emptied above; it runs
			// backwards for the same reason.
			for (int i = RibbonMenu.PageCategories.Count - 1; i >= 0; i--)
			{
				RibbonPageCategory item = RibbonMenu.PageCategories[i];
				if (item.Pages.Count == 0)
				{
					RibbonMenu.PageCategories.Remove(item);
				}
			}
		}

		public RibbonPageCategory FindPageCategory(PageCategory categoryInfo)
		{
			// Matches on Name equal to the category Id (case-sensitive) and refreshes its Text
			// from the config; otherwise a new category is appended.
			foreach (RibbonPageCategory item in RibbonMenu.PageCategories)
			{
				if (item.Name.Equals(categoryInfo.Id))
				{
					item.Text = categoryInfo.Text;
					return item;
				}
			}
			var category = new RibbonPageCategory {Text = categoryInfo.Text, Name = categoryInfo.Id};
			RibbonMenu.PageCategories.Add(category);
			return category;
		}

		public void LoadShortcutBar()
		{
			// The quick access toolbar is cleared before checking for shortcut.cfg, so a missing
			// file leaves it empty.
			RibbonMenu.Toolbar.ItemLinks.Clear();

			string configFile = Path.Combine(PathConfigHelper.ConfigPath, "shortcut.cfg");
			if (!File.Exists(configFile)) return;

			MenuItemCollection items = ShortcutManager.LoadShortcut(configFile);

			// Each shortcut links the first ribbon button whose Name equals the item Id; unknown
			// Ids are skipped.
			foreach (MenuItem item in items)
			{
				foreach (BarItem bItem in RibbonMenu.Items)
				{
					if (bItem.Name.Equals(item.Id))
					{
						RibbonMenu.Toolbar.ItemLinks.Add(bItem);
						break;
					}
				}
			}
		}

		#endregion

		#region   初始化

		protected virtual void InitStartup()
		{
			// InitForm runs first, then the optional background paint is attached, then a handler
			// that selects the merged child ribbon's selected page.
			InitForm();
			if (ClientPanel != null)
			{
				ClientPanel.Paint += ClientPanelPaint;
			}

			Ribbon.Merge += (s, e) => { Ribbon.SelectedPage = e.MergedChild.SelectedPage; };
		}

		#endregion

		/// <summary>
		/// 退出时处理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosed(EventArgs e)
		{
			// After base handling, temp files are removed, window state and layout saved, and the
			// document list saved; SaveWindowSatus requires MainDockManager.
			base.OnClosed(e);
			DeleteImageTempFile();
			SaveWindowSatus();
            DocumentManager.Default.Save();
		}

        private static void DeleteImageTempFile()
        {
            // Deletes the files directly in the temp folder under the application root, not its
            // subfolders; a file that cannot be deleted is logged and the rest are still tried.
            string path = FileUtility.Combine(FileUtility.ApplicationRootPath, "temp");
            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path);
                foreach (string file in files)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Error(ex.Message, ex);
                    }
 
                }
            }
        }

		#region 注销相关

		public void ShowOptions()
		{
			using (var opt = new OptionSetting(this))
			{
				// Menu state is refreshed only when the options dialog returns OK.
				if (opt.ShowDialog() == DialogResult.OK)
					UpdateMenuState();
			}
		}

		public static void ShowAbout()
		{
		}

		#endregion

		#region IWinForm接口功能实现

		public IChildForm ActiveChildForm
		{
			get
			{
				// Null when there is no active MDI child or it does not implement IChildForm.
				if (ActiveMdiChild is IChildForm)
				{
					return (IChildForm) ActiveMdiChild;
				}
				return null;
			}
		}

		public void UpdateMenuState()
		{
			// Runs in two passes: first every ribbon item tagged with a MenuItem gets its enabled
			// and checked state from its command's condition and dynamic buttons are collected;
			// then each collected dropdown is synced with its command's current sub-items.
			List<BarItem> needUpdateItem = new List<BarItem>();
			foreach (BarItem item in RibbonMenu.Items)
			{
				if (item.Tag != null && item.Tag is MenuItem)
				{
					var menu = item.Tag as MenuItem;
					// A failure on one item is logged and reported, and the loop continues with
					// the rest.
					try
					{
                        item.Enabled = menu.GetRunCommand().Condition.MenuEnabled;
						if (item is BarButtonItem)
						{
							var bbi = item as BarButtonItem;
							bbi.Down = menu.GetRunCommand().Condition.MenuChecked;
							if (menu.Dynamic)
							{
								needUpdateItem.Add(item);
							}
						}
					}
					catch (Exception ex)
					{
						LoggingService.Error(ex.Message);
						ServiceManager.MessageService.InformSaveError(null, ex.Message, "更新菜单错误", ex);
					}
				}
			}

			foreach (BarItem item in needUpdateItem)
			{
				var menu = item.Tag as MenuItem;
				if (item is BarButtonItem)
				{
					var bbi = item as BarButtonItem;
					if (bbi.DropDownControl is PopupMenu)
					{
						var popupMenu = bbi.DropDownControl as PopupMenu;
						// Links whose Name matches a current sub-item Id are shown and that
						// sub-item is taken off the list; unmatched links are hidden, not deleted.
						// Example: links A, B and current items B, C leave A hidden, B shown, and
						// C added as a new link.
						var items = menu.GetRunCommand().GetSubMenuItems();

						foreach (BarItemLink link in popupMenu.ItemLinks)
						{
							var temp = items.FindMenuById(link.Item.Name);
							if (temp != null)
							{
								link.Visible = true;
								items.Remove(temp);
							}
							else
							{
								link.Visible = false;
							}
						}

						// What remains had no link yet and gets a new button wired like any other.
						foreach (MenuItem subItem in items)
						{
							BarItem newItem = CreateItem(subItem);
							SetMenuButton(subItem, newItem);
							popupMenu.AddItem(newItem);
						}
					}
				}
			}
		}

		/// <summary>
		/// 当前实例
		/// </summary>
		public IWinForm MainForm
		{
			// Set once in InitForm to this form.
			get;
			private set;
		}
        /// <summary>
        /// 属性操作接口
        /// </summary>
		public Properties Properties { get { return properties; } }
        /// <summary>
        /// Created in InitForm; null before it runs.
        /// </summary>
        private Properties properties;

        /// <summary>
        /// 父程序接口
        /// </summary>
		public static IApplication ParentApplication
		{
			// The same static workbench that SetMenuButton assigns as every command's owner.
			get { return workbench; }
		}

		/// <summary>
		/// Hooks for status text and progress; they do nothing here.
		/// </summary>
		public virtual void UpdateStateText(int index, string text, string hint)
		{
		}

		public virtual void UpdateStateProcess(int length, int index)
		{
		}
		#endregion

        /// <summary>
        /// 通知每个DockPanel
        /// </summary>
		public void NotifySidePanel()
		{
			// Calls Notify on every control ever loaded into a side panel, whether visible or not.
			ISidePanel[] controls = GetControlsInSidePanel();
			if (controls == null) return;

			foreach (ISidePanel item in controls)
			{
				item.Notify();
			}
		}

		#region 界面显示

		/// <summary>
		/// 底图绘制
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ClientPanelPaint(object sender, PaintEventArgs e)
		{
			// Stretches the content image over the whole client area; nothing is drawn without
			// one.
			if (ClientPanel.ContentImage != null)
				e.Graphics.DrawImage(ClientPanel.ContentImage, ClientPanel.ClientRectangle);
		}

		#endregion

	    public virtual bool OnLogin()
		{
			return false;
		}

		/// <summary>
		/// Restores the dock layout from an XML file such as the one SaveWindowSatus writes.
		/// </summary>
		public void LoadLayout(string layoutFile)
		{
			MainDockManager.RestoreLayoutFromXml(layoutFile);
		}

		public void LoadLayout(Stream layoutContent)
		{
			MainDockManager.ForceInitialize();
			MainDockManager.RestoreLayoutFromStream(layoutContent);
		}

		public void SaveLayout(string layoutFile)
		{
			MainDockManager.SaveLayoutToXml(layoutFile);
		}

		public void SaveLayout(Stream layoutContent)
		{
			MainDockManager.SaveLayoutToStream(layoutContent);
		}

	    /// <summary>
        /// 登陆完成后，初始化主界面
        /// </summary>
		public virtual void OnLogined()
		{
			// Menu authorization runs only when a user is logged in; the layout saved on close is
			// restored if the file exists.
			if (LoginUserInfo.LoginUser != null)
			{
				workbench.Authorization.AuthorizationMenu(LoginUserInfo.LoginUser.UserId);
			}

            string layoutFile = FileUtility.Combine(FileUtility.ApplicationRootPath, "layout.xml");
            if (File.Exists(layoutFile))
            {

                LoadLayout(layoutFile);
            }
		}

		public virtual void OnLoginFail()
		{
		}

		protected static PageCollection GetSystemPages(Type type, string menuResourceName)
		{
			// Reads the named manifest resource from the type's assembly and parses it into pages,
			// also passing the type to PageManager; a wrong resource name yields a null stream.
			Stream goToUsermanagerPage = type.Assembly.GetManifestResourceStream(menuResourceName);
			var pages = PageManager.LoadPages(goToUsermanagerPage, null, type);
			return pages;
		}

		protected static MenuItemCollection GetSystemMenus(Type type, string menuResourceName)
		{
			// Flattens the pages into one menu list, page by page and group by group, stamping
			// each item with the given type as its ClassType.
			var menus = new MenuItemCollection();
			var pages = GetSystemPages(type, menuResourceName);
			foreach (Page page in pages)
			{
				foreach (Group group in page.Groups)
				{
					foreach (MenuItem item in group.Items)
					{
						item.ClassType = type;
						menus.Add(item);
					}
				}
			}

			return menus;
		}

		protected static SidePanelCollection GetSystemSidePanel(Type type, string panelResourceName)
		{
			Stream panelStream = type.Assembly.GetManifestResourceStream(panelResourceName);
			// Sets the static OwnerType before loading, then enables every loaded panel regardless
			// of its definition.
			SidePanelManager.OwnerType = type;
			var panels = SidePanelManager.LoadDockPanels(panelStream);
			foreach (SidePanel item in panels)
			{
				item.Enabled = true;
			}
			return panels;
		}

		#region 外观设置相关

		public void ApplySkin()
		{
            // Reads the skin name from the startup settings, section UI, key SkinName; a blank
            // value or a failed read falls back to Black.
            string skinName = "";
            try
            {
                skinName = BrilaTor.StartupSettings.GetStatusSettingsAsString("UI", "SkinName", "");
                if (string.IsNullOrWhiteSpace(skinName))
                    skinName = "Black";
               
            }
            catch
            {
                skinName = "Black";
            }
            ApplySkin(skinName);
		}

		public void ApplySkin(string skinName)
		{
            // Requires MainLookAndFeel to be overridden.
            MainLookAndFeel.LookAndFeel.SkinName = skinName;
		}
		#endregion

        public void MergeMenu(object childMenu)
        {
            // Unmerges any earlier child ribbon first so only one child is merged at a time; an
            // argument that is not a RibbonControl is passed on as null.
            RibbonMenu.UnMergeRibbon();
            RibbonMenu.MergeRibbon(childMenu as RibbonControl);
        }

        /// <summary>
        /// Designer setup; only sets the default size and name.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StartupForm
            // 
            this.ClientSize = new System.Drawing.Size(288, 262);
            this.Name = "StartupForm";
            this.ResumeLayout(false);

        }

        public void InitMainWindow()
        {
            // Runs the post-load setup in order; any exception stops the remaining steps and is
            // logged and shown.
            try
            {
#region 根据环境，初始化控件
                if (this.MainDockManager != null)
                {
                    // Hides dock panels whose container holds no control.
                    for (int i = 0; i < this.MainDockManager.Panels.Count; i++)
                    {
                        var panel = MainDockManager.Panels[i];
                        //内容器为空，说明是未使用的，隐藏该Panel
                        if (panel.ControlContainer != null && panel.ControlContainer.Controls.Count == 0)
                        {
                            MainDockManager.Panels[i].Hide();
                        }
                    }
                }
             
                //加载MDI子窗口菜单
                AddMdiContentMenu();
                
                //右键菜单浏览过的文档
                if (this.AppMenu != null)
                {
                    // Rebuilds the recent-document list each time the application menu is about to
                    // open, so it reflects the current documents.
                    this.AppMenu.BeforePopup += delegate(object s, CancelEventArgs e)
                    {
                        if (AppRightContainer == null)
                            return;
                        AppRightContainer.Controls.Clear();
                        InitAppRightMenu();
                    };
                }

                // Temp files are cleared at startup as well as on close.
                DeleteImageTempFile();
                ApplySkin();
                LoadWindowStatus();
                // Shortcut pages and toolbar link buttons by Name, so they find only items created
                // before this call.
                LoadShortcutPages();
                LoadShortcutBar();
                LoadExecutableProgramPage();
                AddAboutMenu();
#endregion

#region 根据配置自动执行任务
                // Auto-run commands execute last, after the ribbon and layout are set up.
                ExecuteAutoRun();
#endregion
            }
            catch (System.Exception ex)
            {
                LoggingService.Error(ex.Message, ex);
                MessageService.ShowError(ex);		
            }
        }

		#region 右键菜单实现

        private static void ExecuteAutoRun()
        {
            // Runs the command of each configured auto-run entry, found through the plugin menu
            // registered for its type name; the first failure stops the rest and is shown in a
            // message box.
            try
            {
                AutoRunItemCollection items = AutoRunManager.Default.AutoRunCollection;
		        foreach (AutoRunItem item in items)
		        {
                    PluginManager.GetPlugMenuByMainRunObject(item.TypeFullName).GetRunCommand().Run();
		        }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

		private void AddAboutMenu()
		{
            // Adds an About button that opens AboutForm modally; skipped when there is no
            // application menu.
            if (AppMenu == null) return;

            var goToEditUser = new BarButtonItem {Caption = "关于...",
                        Glyph=WinFormsResourceService.GetBitmap("a4_16x16"),
                        LargeGlyph=WinFormsResourceService.GetBitmap("a4_32x32")
            };

            goToEditUser.ItemClick += (s,e)=>
            {
               using (var frm = new AboutForm())
		        {
			        frm.ShowDialog();
		        }
            };
            AppMenu.AddItem(goToEditUser);
		}

		private void AddMdiContentMenu()
		{
			// Collects the existing ribbon buttons for plugin menu items whose ContextMenu is MDI
			// (case-insensitive) into one popup and hands it to OnAddContextMenu, which decides
			// where it is shown.
			var popupMenu = new PopupMenu {Ribbon = Ribbon};

			foreach (IPlugin plugin in PluginManager.Plugins)
			{
				foreach (MenuItem item in plugin.MenuItems)
				{
					if (item.ContextMenu != null && item.ContextMenu.Equals("MDI", StringComparison.OrdinalIgnoreCase))
					{
						foreach (BarItem barItem in RibbonMenu.Items)
						{
							if (barItem.Name.Equals(item.Id))
							{
								popupMenu.ItemLinks.Add(barItem);
								break;
							}
						}
					}
				}
			}
			OnAddContextMenu(popupMenu);
		}

		protected virtual void OnAddContextMenu(PopupMenu contentMenu)
		{
		}

		#endregion

		#region 文件打开

		/// <summary>
		/// Hook; returns null here.
		/// </summary>
		public virtual IChildForm OpenFile(string fileName, FileType fileType)
		{
			return null;
		}

		#endregion

		/// <summary>
		/// 通知侧边栏
		/// </summary>
		/// <param name="padType"></param>
		public void NotifySidePanel(Type padType)
		{
			// Notifies only the first loaded control of exactly that type; an unknown type does
			// nothing.
			var panel = _SidePanels.FirstOrDefault(p => p.GetType() == padType);
			if (panel == null) return;
			panel.Notify();
		}

        /// <summary>
        /// 执行控制台命令
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="fullTypeName"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool ExecteCommand(string assemblyName, string fullTypeName,object parameter)
        {
            try
            {
                // Loads assemblyName from the application startup folder and runs fullTypeName,
                // passing parameter, if it derives from AbstractCommand. Returns true only when
                // the command ran, and false for a missing type, a type that is not a command, or
                // any exception, which is logged.
                Assembly assembly = Assembly.LoadFile(Path.Combine(Application.StartupPath, assemblyName));
                foreach (AssemblyName assemblyName2 in assembly.GetReferencedAssemblies())
                {
                    Assembly.ReflectionOnlyLoad(assemblyName2.FullName);
                }
                Assembly.ReflectionOnlyLoad(assembly.FullName);


                Type type = assembly.GetType(fullTypeName);

                if (type == null)
                {
                    return false;
                }

                if (type.IsSubclassOf(typeof(AbstractCommand)))
                {
                    // The instance is created through the type's public parameterless constructor.
                    AbstractCommand command = assembly.CreateInstance(type.FullName) as AbstractCommand;
                    command.Run(parameter);
                    return true;

                }
                return false;
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex.Message, ex);
                return false;
            }
        }
	}
	#endregion
}
