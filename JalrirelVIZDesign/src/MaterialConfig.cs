/*
 * Keeps one shared list of materials, each a name and a specific gravity, in a DevExpress
 * combo-box repository item and exposes it as a property grid editor. The static constructor sets
 * up the combo and its event handlers once, then builds the editor around that same combo.
 * InitialMaterial fills the list with built-in defaults, and ImportText and ExportText load or
 * save it as "name:value;" text lines. Both handlers move focus on PrpertyCtrl, so a caller must
 * assign that grid before the user edits a material.
 */
using System;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// 材质库配置.材质密度值来自网络,可能不是很准确哦..
    /// </summary>
    public sealed class MaterialConfig
    {
        /// <summary>
        /// Runs once, before any static member is first used, so the combo is fully configured
        /// before the editor is created from it.
        /// </summary>
        static MaterialConfig()
        {
            RepCombo = new RepositoryItemComboBox();
            // Adds a second button beside the default drop-down arrow, and RepCombo_ButtonClick
            // tells the two apart by their Kind.
            RepCombo.Buttons.Add(new EditorButton());
            //下面属性必组设置为none,各种事件才能触发
            RepCombo.TextEditStyle = TextEditStyles.HideTextEditor;
            // Handlers are static, so they stay attached for the life of the application and serve
            // every grid cell that uses this combo.
            RepCombo.ButtonClick += new ButtonPressedEventHandler(RepCombo_ButtonClick);
            RepCombo.EditValueChanged += new EventHandler(RepCombo_EditValueChanged);

            // Pairs the Material type with the same RepCombo instance, so the item list filled by
            // the methods below is the one this editor is built on.
            mEditor = new DefaultEditor(typeof(VIZMConnector.Material), RepCombo);

        }

        /// <summary>
        /// Runs after a material is picked from the list and moves the grid to its next cell.
        /// PrpertyCtrl must already be set, or this call throws a NullReferenceException.
        /// </summary>
        static void RepCombo_EditValueChanged(object sender, EventArgs e)
        {
            //控制焦点
            PrpertyCtrl.FocusNext();
        }

        static void RepCombo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The drop-down arrow keeps its normal list behaviour, and any other button opens the
            // material editor dialog instead.
            if (e.Button.Kind == ButtonPredefines.Down)
                return;
            Form form = new MaterialEditorForm();
            form.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog is modal, so focus moves only after the dialog has been closed.
            form.ShowDialog();

            //控制焦点
            PrpertyCtrl.FocusNext();
        }

        /// <summary>
        /// 导出用
        /// </summary>
        /// <param name="FileName"></param>
        public static void ExportText(string FileName)
        {
            // Builds one line per item, for example Steel with 7.85 becomes "Steel:7.85;". The
            // number is formatted with the current culture, and ImportText parses it back with the
            // current culture.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < RepCombo.Items.Count; i++)
            {
                // The cast expects every item to be a Material; ImportText and InitialMaterial add
                // only Material objects.
                Material mat = (Material)RepCombo.Items[i];
                sb.AppendLine(mat.Name + ":" + mat.SpecificGravity + ";");
            }
            // Passing false overwrites any existing file, and the text is written as UTF-16 with a
            // byte-order mark, which the reader in ImportText detects.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Unicode))
            {
                writer.Write(sb.ToString());
            }
        }
        /// <summary>
        /// 导入用
        /// </summary>
        /// <param name="FileName"></param>
        public static void ImportText(string FileName)
        {
            // The list is cleared before the file is opened, so a missing file or a file with no
            // valid lines leaves the list empty.
            RepCombo.Items.Clear();
            using (System.IO.StreamReader reader = new System.IO.StreamReader(FileName))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Lines without a colon, or without a semicolon, are skipped without any
                    // error.
                    if (line.Contains(":"))
                    {
                        if (line.Contains(";"))
                        {
                            string name = string.Empty;
                            Single SpecificGravity = 0;
                            // The name is the text before the first colon. The value runs from
                            // after that colon up to the last semicolon, so "Steel:7.85;" gives
                            // "Steel" and "7.85".
                            name = line.Substring(0, line.IndexOf(":"));
                            string temp = line.Remove(0, line.IndexOf(":") + 1);
                            // If the value does not parse as a float, the line is dropped.
                            // Duplicate names are added again as separate items.
                            if (Single.TryParse(temp.Remove(temp.LastIndexOf(";")), out SpecificGravity))
                            {
                                Material mater = new Material(name, SpecificGravity);
                                RepCombo.Items.Add(mater);
                            }

                        }
                    }

                }
            }
        }

        /// <summary>
        /// 材质默认值
        /// </summary>
        public static void InitialMaterial()
        {
            // Replaces whatever the list currently holds, including any imported materials.
            RepCombo.Items.Clear();

            // Each name is looked up by its key through ResourceManager.GetResource, and the
            // density is given in the same float units that ExportText writes.
            RepCombo.Items.AddRange(new Material[]{             
                 new Material(ResourceManager.GetResource("Steel"),7.85f),
                new Material(ResourceManager.GetResource("Copper"),8.93f),
                new Material(ResourceManager.GetResource("Graphite"),2.34f),
                new Material(ResourceManager.GetResource("Tungsten"),19.3f),
                new Material(ResourceManager.GetResource("Lead"),11.34f),
                new Material(ResourceManager.GetResource("Magnesium"),1.74f),
                new Material(ResourceManager.GetResource("Platinum"),21.37f),
                new Material(ResourceManager.GetResource("Nickel"),7.9f),
                new Material(ResourceManager.GetResource("Zinc"),8f),
                new Material(ResourceManager.GetResource("Alumium"),3.44f),
                new Material(ResourceManager.GetResource("Benzene"),1.7f),
                new Material(ResourceManager.GetResource("Methanol"),7.14f),
                 new Material(ResourceManager.GetResource("Ethanol"),2.79f),
                new Material(ResourceManager.GetResource("Glycerol"),2.71f),

                 new Material(ResourceManager.GetResource("Gasoline"),2.7f),
                     new Material(ResourceManager.GetResource("Kerosene"),2.7f),
                new Material(ResourceManager.GetResource("GasOil"),2.81f),
                new Material(ResourceManager.GetResource("CrudeOil"),3.94f),
                 new Material(ResourceManager.GetResource("Glycerinum"),2.7f),
                  new Material(ResourceManager.GetResource("SODIUM THIOSULFATE"),2.5f),
                 new Material(ResourceManager.GetResource("Carbtetrachloridum"),10.49f),
                  new Material(ResourceManager.GetResource("Formaldehydum"),7.27f),
                  new Material(ResourceManager.GetResource("AceticAcid"),7.87f),
                   new Material(ResourceManager.GetResource("Acetic acid ester"),8.15f),
                    new Material(ResourceManager.GetResource("Acrylonitrile"),7.12f),
                    new Material(ResourceManager.GetResource("Acetone"),16.65f),
                new Material(ResourceManager.GetResource("n-Butyl acetate"),4.5f),
                 new Material(ResourceManager.GetResource("Methyl acetate"),8.65f),
                 new Material(ResourceManager.GetResource("Propylene"),7.2f),
                new Material(ResourceManager.GetResource("Butadiene"),2.2f),
                new Material(ResourceManager.GetResource("Propylene carbonate(PC)"),1.06f),
                new Material(ResourceManager.GetResource("EthyleneGlycol"),2.66f),
                new Material(ResourceManager.GetResource("Ethylene glycol mono-propyl ether"),1.4f),
                new Material(ResourceManager.GetResource("Ethylene glycol monoethyl ether"),1.14f),
                new Material(ResourceManager.GetResource("Ethylene glycol monoethyl ether acetate"),1.15f),
                new Material(ResourceManager.GetResource("Ethylene glycol monomethyl ether"),1.31f),


                new Material(ResourceManager.GetResource("N, N-Dimethylacetamide(DMAC)"),1.22f),
                new Material(ResourceManager.GetResource("n-Butylalcohol"),1.16f),
                new Material(ResourceManager.GetResource("Isopropyl alcohol"),1.29f),
                new Material(ResourceManager.GetResource("enzene"),0.96f),
                new Material(ResourceManager.GetResource("Ethylbenzene"),0.91f),
                new Material(ResourceManager.GetResource("Toluene"),1.36f),
                new Material(ResourceManager.GetResource("Benzol"),1.18f),
                new Material(ResourceManager.GetResource("p-Xylene"),1.41f),
                new Material(ResourceManager.GetResource("o-Xylene"),0.89f),
                new Material(ResourceManager.GetResource("Cyclohexane"),1.06f),
                new Material(ResourceManager.GetResource("N-methylpyrrolidone"),2.2f),
                new Material(ResourceManager.GetResource("Dioxane"),1.3f),
                new Material(ResourceManager.GetResource("Tetrahydrofuran"), 1.27f),
                new Material(ResourceManager.GetResource("2-丁醇"), 1.4f)
            }
                );
        }

        /// <summary>
        /// 材质下拉框
        /// </summary>
        public static RepositoryItemComboBox RepCombo;
        /// <summary>
        /// 编辑器
        /// </summary>
        public static DefaultEditor mEditor;
        /// <summary>
        /// The grid whose focus both event handlers move; it is public and static and is assigned
        /// from outside this class.
        /// </summary>
        public static PropertyGridControl PrpertyCtrl;

    }
}
