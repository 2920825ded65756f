/*
 * Three plain holders of string values, each with a HasValues flag. The two classes that hold
 * arrays give them 100 slots in their constructors, and each slot starts as null.
 */
using System.Windows.Forms;

namespace PMACStat
{
    /// <summary>
    /// IVars
    /// </summary>
    public class CIVars
    {
        public bool HasValues;
        public string x24;
        public string x90;
        public string[] xYY;

        public CIVars()
        {
            xYY = new string[100];
        }
    }

    public class CIVarsCS
    {
        public bool HasValues;
        public string M7324;
        public string[] sxYY;

        public CIVarsCS()
        {
            sxYY = new string[100];
        }

    }

    public class CIVarsSRVO
    {
        public bool HasValues;

        public string n0;
        public string n6;
    }
}
