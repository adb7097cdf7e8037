/*
 * Grants a user's menu access from the database. GetMenuOfUser turns the rows from
 * UserInfo.GetUserMenus into a RoleMenuCollection. AuthorizationMenu walks every loaded plugin,
 * enables each menu item whose Id is in that collection together with the dock panel bound to the
 * same menu Id, and then registers the plugin with the MDI frame.
 */
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using SystemKernel.Authorization;
using SystemKernel.Authorization.Role;
using SystemKernel.Forms;
using SystemKernel.Plugins.Manager;
using WinForms.Forms;

namespace Data
{
    public class SecurityProvider : AuthorizationProvider
    {
        public override void AuthorizationMenu(string userId)
        {
            // Fetched once before the loops. Menus missing from it are never touched here, so they
            // keep whatever Enabled state they already had; an empty result enables nothing.
            RoleMenuCollection menus = GetMenuOfUser(userId);

            foreach (var plugin in PluginManager.Plugins)
            {
                foreach (var menu in plugin.MenuItems)
                {
                    RoleMenu rmenu = menus.FirstOrDefault(p => p.MenuId.Equals(menu.Id));
                    if (rmenu != null)
                    {
                        SidePanel  panel = plugin.DockPanels.FirstOrDefault(p => p.MenuId.Equals(menu.Id));

                        menu.Enabled = true;

                        if (panel != null)
                        {
                            panel.Enabled = true;
                        }
                    }
                }

                // Registration comes after the enabling pass, so the frame gets the plugin with
                // its permitted items already enabled.
                MdiManager.Default.MdiFrame.RegistAddinElements(plugin);
            }
        }

        public override bool IgonreAuthorizate
        {
            get
            {
                return false;
            }
        }

        public override RoleMenuCollection GetMenuOfUser(string userId)
        {
            RoleMenuCollection menus = new RoleMenuCollection();

            List<MenuInfo> menuPerm = Data.DataModel.UserInfo.GetUserMenus(userId);

            foreach (var menu in menuPerm)
            {
                menus.Add(new RoleMenu() { MenuId = menu.Id, MenuName = menu.MenuName });
            }

            return menus;
        }
    }
}
