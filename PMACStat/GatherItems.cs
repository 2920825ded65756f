using System;
using System.Drawing;

namespace PMACStat
{
    [Serializable]
    public class GatherItems
    {
        public bool[] UseField;
        public string[] FieldName;
        public int FieldForLeft;
        public int FieldForRight;
        public Color[] CurveColor;
        public bool UseAll;

        public string[] VariableName;    // Variable name for variable1, variable2, variable3 and variable4

        /// <summary>
        /// Every per-field array gets FieldNameDefaults.Length entries, so a GatherFieldType value
        /// cast to int indexes any of them.
        /// </summary>
        public GatherItems()
        {
            UseField = new bool[GatherItemsDialog.FieldNameDefaults.Length];    // take nose of number of fields
            FieldName = new string[GatherItemsDialog.FieldNameDefaults.Length];
            CurveColor = new Color[GatherItemsDialog.FieldNameDefaults.Length];
            // Fixed at four entries.
            VariableName = new string[4];

            for (int i = 0; i < 4; i++)                         // set default variable names as 0,1,2,3
                VariableName[i] = i.ToString();
        }
    }
}
