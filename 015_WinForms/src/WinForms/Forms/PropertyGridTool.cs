/*
 * Walks an object's properties recursively through TypeDescriptor. For each property that carries
 * a TypeEditorAttribute, it builds a repository editor matching the editor's declared kind and
 * registers it in the grid's DefaultEditors under the editor's value type. Recursion descends into
 * the value of each browsable property, and the thread-static ancestors list holds the objects on
 * the current path so that a value leading back to one of them is skipped. Each level pushes its
 * object before recursing and pops it in a finally block, so the list is empty again once the
 * outermost call returns, even if a nested call throws.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using SystemKernel.Attributes;

namespace WinForms.Forms
{
    /// <summary>
    /// PropertyGridTool
    /// </summary>
    public class PropertyGridTool
    {
        /// <summary>
        /// ThreadStatic gives each thread its own list, which starts null on every thread; that is
        /// why ParseEditor creates it on first use instead of relying on an initializer.
        /// </summary>
        [System.ThreadStatic]
        private static List<object> ancestors;

        /// <summary>
        /// Matches by reference, or, for a boxed value type, by equal runtime type alone, because a
        /// boxed copy is never the same reference twice. A struct value whose type equals that of
        /// any object on the path is therefore not entered, whatever its fields hold.
        /// </summary>
        private static bool IsAncestor(object value)
        {
            // Null is never an ancestor, and returning early here keeps GetType from being called
            // on it.
            if (value == null) return false;
            foreach (object a in ancestors)
            {
                if (ReferenceEquals(a, value) || (value.GetType().IsValueType && a != null && a.GetType() == value.GetType())) return true;
            }
            return false;
        }
        /// <summary>
        /// 解析编辑器
        /// </summary>
        public static void ParseEditor(PropertyGridControl propertyGrid, object obj)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
            foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                // The context is built for every property, browsable or not, because the attribute
                // scan below runs regardless of IsBrowsable and passes the context to the
                // standard-value calls.
                ITypeDescriptorContext context = new DescriptorContext(obj, propertyDescriptor, propertyGrid);

                if (propertyDescriptor.IsBrowsable)
                {
                    // Recursion only follows browsable properties; a null value yields no
                    // properties, which ends that branch. Values already on the current path
                    // (or value types of an ancestor's type) are not entered again.
                    object value = propertyDescriptor.GetValue(obj);
                    if (ancestors == null) ancestors = new List<object>();
                    // The parent obj is pushed rather than value, so IsAncestor compares the child
                    // against a path that includes its direct parent.
                    ancestors.Add(obj);
                    try
                    {
                        if (!IsAncestor(value)) ParseEditor(propertyGrid, value);
                    }
                    finally
                    {
                        // Popping in finally keeps the path in step with the call stack if a
                        // nested ParseEditor throws.
                        ancestors.RemoveAt(ancestors.Count - 1);
                    }
                }

                // This scan runs after the property's subtree has been parsed, so editors found
                // deeper in the tree register before this property's own editors.
                foreach (object attribute in propertyDescriptor.Attributes)
                {
                    if (attribute is TypeEditorAttribute)
                    {
                        System.Type t = (attribute as TypeEditorAttribute).EditorType;
                        // A fresh editor is created for each attribute occurrence, by full type
                        // name from the type's own assembly, which needs a parameterless
                        // constructor.
                        TypeEditor editor = t.Assembly.CreateInstance(t.FullName) as TypeEditor;

                        // The first registration for a value type wins, whether it came from an
                        // earlier property or was set up elsewhere, and this keeps the Add below
                        // from adding a type twice.
                        if (propertyGrid.DefaultEditors[editor.ValueType] != null) continue;

                        RepositoryItem repo = null;

                        // Any other kind, and ComboBox or ImageComboBox without standard values,
                        // leaves repo null, so nothing is registered and a later property with the
                        // same value type can still register an editor.
                        switch (editor.ValueEditor)
                        {
                            case TypeEditor.EditorType.ComboBox:
                                if (editor.GetStandardValuesSupported(context))
                                {
                                    RepositoryItemLookUpEdit p1 = new RepositoryItemLookUpEdit();
                                    TypeEditor.StandardValuesCollection values = editor.GetStandardValues(context);
                                    p1.Columns.Add(new LookUpColumnInfo(editor.DisplayMember) { Width = 50, Visible = true });
                                    // The value column stays hidden but is still needed so that
                                    // ValueMember resolves against each row.
                                    p1.Columns.Add(new LookUpColumnInfo(editor.ValueMember) { Visible = false });
                                    p1.ValueMember = editor.ValueMember;
                                    p1.DisplayMember = editor.DisplayMember;
                                    p1.ShowHeader = false;
                                    p1.ShowLines = false;
                                    p1.ShowFooter = false;
                                    // Caps the drop-down at 7 rows: 3 values show 3 rows, while 12
                                    // values show 7 rows and scroll.
                                    p1.DropDownRows = values.Count > 7 ? 7 : values.Count;
                                    p1.PopupFormMinSize = new Size(50, 30);
                                    p1.DataSource = values.ToArray();
                                    repo = p1;
                                }
                                break;
                            case TypeEditor.EditorType.ImageComboBox:
                                if (editor.GetStandardValuesSupported(context))
                                {
                                    RepositoryItemImageComboBox p2 = new RepositoryItemImageComboBox();
                                    TypeEditor.StandardValuesCollection values = editor.GetStandardValues(context);

                                    // i is both an image's index in the ImageList and the index
                                    // stored in the matching combo item, which keeps the two
                                    // aligned; for example, the third value's picture sits at 2
                                    // and its item points to 2.
                                    int i = 0;
                                    ImageList list = new ImageList();
                                    p2.LargeImages = list;
                                    foreach (object val in values)
                                    {
                                        // Both members are read by reflection from each value, so
                                        // here the display member must hold a string and the value
                                        // member an Image.
                                        string text = (string)val.GetType().GetProperty(editor.DisplayMember).GetValue(val, null);

                                        Image img = (Image)val.GetType().GetProperty(editor.ValueMember).GetValue(val, null);

                                        // The image size is taken from the first image only, and
                                        // every later image is shown at that size.
                                        if (i == 0)
                                        {
                                            list.ImageSize = img.Size;
                                        }
                                        list.Images.Add(img);
                                        p2.Items.Add(new ImageComboBoxItem(text, i++));
                                    }
                                    repo = p2;
                                }
                                break;
                            case TypeEditor.EditorType.ImageSelect:
                                repo = new RepositoryItemImageEdit();
                                break;
                            case TypeEditor.EditorType.CheckBox:
                                repo = new RepositoryItemCheckEdit();
                                break;
                            case TypeEditor.EditorType.Numeric:
                                repo = new RepositoryItemSpinEdit();
                                // Only the spin editor takes its display and edit format strings
                                // from the editor.
                                repo.DisplayFormat.FormatString = editor.DisplayFormatString;
                                repo.EditFormat.FormatString = editor.EditFormatString;
                                break;
                        }

                        if (repo != null)
                        {
                            propertyGrid.DefaultEditors.Add(editor.ValueType, repo);
                        }
                    }
                }

            }
        }
    }
}
