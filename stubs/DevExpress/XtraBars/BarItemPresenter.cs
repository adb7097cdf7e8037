// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarItemPresenter, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>把菜单项链接变成 ToolStripItem，并在菜单项改变时更新它。</summary>
    internal static class BarItemPresenter
    {
        /// <summary>把一组链接加到 ToolStrip 的项目中。</summary>
        public static void AddLinks(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool large, object images, object largeImages)
        {
            foreach (var link in links)
            {
                var item = Create(link, large, images, largeImages);
                if (link.BeginGroup && target.Count > 0)
                {
                    // Mono lays the items after a separator of a large-icon strip out from its start
                    // again, so a group begins with a wider gap there instead.
                    if (large) item.Margin = new Padding(item.Margin.Left + 10, item.Margin.Top, item.Margin.Right, item.Margin.Bottom);
                    else target.Add(new ToolStripSeparator());
                }
                target.Add(item);
            }
        }

        public static ToolStripItem Create(BarItemLink link, bool large, object images, object largeImages)
        {
            var item = link.Item;
            ToolStripItem result;
            var button = item as BarButtonItem;
            var edit = item as BarEditItem;
            // A DropDownControl that is not a PopupMenu is ignored here, and the item becomes a
            // plain button, while DevExpress shows that control as the drop-down.
            if (button != null && button.DropDownControl is PopupMenu && (button.ButtonStyle == BarButtonStyle.DropDown || button.ActAsDropDown))
            {
                var popup = (PopupMenu)button.DropDownControl;
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) =>
                                     {
                                         if (button.ActAsDropDown) split.ShowDropDown();
                                         else button.OnClick(link);
                                     };
                split.DropDownOpening += (s, e) =>
                                         {
                                             split.DropDownItems.Clear();
                                             AddLinks(split.DropDownItems, popup.ShownLinks, false, images, largeImages);
                                         };
                split.DropDownItems.Add(new ToolStripMenuItem(" "));
                result = split;
            }
            else if (edit != null)
            {
                result = CreateEditor(edit);
            }
            else if (item is BarStaticItem)
            {
                result = new ToolStripLabel();
            }
            else
            {
                var toolButton = new ToolStripButton();
                toolButton.Click += (s, e) => item.OnClick(link);
                result = toolButton;
            }
            result.Tag = link;
            Update(result, link, large, images, largeImages);
            EventHandler handler = null;
            handler = (s, e) =>
                      {
                          if (result.IsDisposed || result.Owner == null && result.OwnerItem == null)
                          {
                              item.Changed -= handler;
                              return;
                          }
                          Update(result, link, large, images, largeImages);
                      };
            item.Changed += handler;
            return result;
        }

        private static ToolStripItem CreateEditor(BarEditItem edit)
        {
            var lookUp = edit.Edit as RepositoryItemLookUpEdit;
            if (lookUp != null)
            {
                var box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = edit.Width };
                bool filling = true;
                foreach (var row in lookUp.GetRows())
                {
                    box.Items.Add(new KeyValuePair<object, string>(
                                      RepositoryItemLookUpEdit.GetMemberValue(row, lookUp.ValueMember),
                                      Convert.ToString(RepositoryItemLookUpEdit.GetMemberValue(row, lookUp.DisplayMember))));
                }
                box.ComboBox.DisplayMember = "Value";
                for (int i = 0; i < box.Items.Count; i++)
                {
                    if (RepositoryItemLookUpEdit.ValuesEqual(((KeyValuePair<object, string>)box.Items[i]).Key, edit.EditValue)) box.SelectedIndex = i;
                }
                filling = false;
                box.SelectedIndexChanged += (s, e) =>
                                            {
                                                if (filling || box.SelectedIndex < 0) return;
                                                edit.EditValue = ((KeyValuePair<object, string>)box.SelectedItem).Key;
                                            };
                return box;
            }
            // Any RepositoryItem other than a lookup becomes a plain text box whose EditValue
            // becomes the typed string, whereas DevExpress edits it with the editor type given by
            // Edit.
            var text = new ToolStripTextBox { AutoSize = false, Width = edit.Width, Text = Convert.ToString(edit.EditValue) };
            text.TextChanged += (s, e) => edit.EditValue = text.Text;
            return text;
        }

        private static void Update(ToolStripItem result, BarItemLink link, bool large, object images, object largeImages)
        {
            var item = link.Item;
            if (!(result is ToolStripComboBox) && !(result is ToolStripTextBox)) result.Text = item.Caption;
            result.ToolTipText = string.IsNullOrEmpty(item.Hint) ? item.Caption : item.Hint;
            result.Enabled = item.Enabled;
            result.Available = link.IsShown;
            bool useLarge = large && (item.RibbonStyle == RibbonItemStyles.Default || (item.RibbonStyle & RibbonItemStyles.Large) != 0);
            Image image = useLarge ? (item.LargeGlyph ?? ImageCollection.GetImage(largeImages, item.LargeImageIndex)) : null;
            if (image == null) image = item.Glyph ?? ImageCollection.GetImage(images, item.ImageIndex);
            if (image == null && large) image = item.LargeGlyph ?? ImageCollection.GetImage(largeImages, item.LargeImageIndex);
            result.Image = image;
            result.ImageScaling = ToolStripItemImageScaling.None;
            if (useLarge && image != null && image.Height > 20)
            {
                result.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            else
            {
                result.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            result.DisplayStyle = item.RibbonStyle == RibbonItemStyles.SmallWithoutText && image != null
                                      ? ToolStripItemDisplayStyle.Image
                                      : ToolStripItemDisplayStyle.ImageAndText;
            var button = result as ToolStripButton;
            var barButton = item as BarButtonItem;
            if (button != null && barButton != null) button.Checked = barButton.Down;
        }
    }
}
