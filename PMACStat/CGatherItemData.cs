/*
 * Holds the serializable gather display settings: which fields to plot and export, export flags,
 * display colors, a scale factor and a version. The constructor only restores the flags, colors
 * and scale to their initializer values, so Default must be called to fill Items with a starting
 * field selection, names, random curve colors and the version.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ZedGraph;

namespace PMACStat
{
    [Serializable]
    public class CGatherItemData
    {
        public GatherItems Items = new GatherItems();

        /// <summary>
        /// Not created here, so it stays null until other code assigns it.
        /// </summary>
        public GatherItems ExportItems;               // Items which are in the export (Cartesian)

        public bool ExportSelected = true;              // Only selected curves to exported
        public bool ExportAll = true;                   // Only Vissible curves to be exported

        public Color BackColor = Color.White;             // Back color for display
        public Color GridColor = Color.Silver;                // Grid color for display
        public Color HLMColor = Color.Red;                    // High light moveing mark color

        public double CurrentScaleFactor = 560;           // Current scale factor from printer
        public double Version;

        public void Default(double currentVersion)
        {
            Items.FieldForLeft = 1;
            Items.FieldForRight = 2;

            // Casting the enum gives the array slot (ActualZAxis 4, SpindlePosition 18,
            // SpindleForward 20, SpindleReverse 21), so each must be below the FieldNameDefaults
            // length that sized UseField.
            Items.UseField[(int)GatherFieldType.ActualZAxis] = true;
            Items.UseField[(int)GatherFieldType.SpindlePosition] = true;
            Items.UseField[(int)GatherFieldType.SpindleForward] = true;
            Items.UseField[(int)GatherFieldType.SpindleReverse] = true;

            Random red, green, blue;

            // Each generator is seeded from the tick count truncated to int, so curve colors
            // differ from run to run.
            red = new Random((int)DateTime.Now.Ticks);
            green = new Random((int)(DateTime.Now.Ticks * 3));
            blue = new Random((int)(DateTime.Now.Ticks / 2));

            for (int i = 0; i < GatherItemsDialog.FieldNameDefaults.Length; i++)
            {
                Items.FieldName[i] = GatherItemsDialog.FieldNameDefaults[i];
            }

            for (int i = 0; i < GatherItemsDialog.FieldNameDefaults.Length; i++)
            {
                // Next(256) returns 0 to 255, so each channel spans its full range, and alpha 255
                // keeps the curves opaque.
                Items.CurveColor[i] = Color.FromArgb(255, red.Next(256), green.Next(256), blue.Next(256));
            }

            // Blanks the "0" to "3" labels that the GatherItems constructor put in.
            Items.VariableName[0] = "";
            Items.VariableName[1] = "";
            Items.VariableName[2] = "";
            Items.VariableName[3] = "";

            Version = currentVersion;
        }

        public CGatherItemData()
        {
            ExportSelected = true;
            ExportAll = true;

            BackColor = Color.White;
            GridColor = Color.Silver;
            HLMColor = Color.Red;

            CurrentScaleFactor = 560;   // draw pit is scaled in 8 inches.
        }
    }
}
