/*
 * Keeps gathered motion-controller samples in a fixed-size, power-of-two ring buffer of
 * CGatherData records, and moves them to and from tab-separated text files and a binary settings
 * file. Init allocates the slots and must run before AddRec or GetRec, because the array and the
 * wrap mask exist only after it. Writers go through AddRec, which copies each record into a reused
 * slot. Readers walk forward with GetRec from m_getfrom, and DumpData or a plot rewinds to
 * m_GetFromReset through ResetNextReadIndex to replay from the oldest kept record. ImportData
 * parses a DumpData text file back into the buffer and undoes DumpData's unit conversions, using
 * GetUseField to map header columns to ColumnHeadings positions.
 */
namespace PMACStat
{
    using System;
    using System.IO;
    using System.Text;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// All index fields share one wrap rule: after each step they are ANDed with m_NumRecs, which
    /// Init sets to one less than a power of two, so an index runs from 0 to m_NumRecs and then
    /// returns to 0.
    /// </summary>
    public class CGatherRingBuffer
    {
        // This class stores the data from the Gather Data thread
        public string path = @"C:\PT7";
        /// <summary>
        /// The order of these headings is the field order used throughout: ImportData's iIdx
        /// counter, DataAvailable and GetUseField's items and col arrays all index by position
        /// here. So 0 is Idx, 24 to 27 are Var1 to Var4 and 28 to 31 are the DV columns, and
        /// inserting or reordering a heading shifts every one of those positions.
        /// </summary>
        public static string[] ColumnHeadings = new string[] {
            "Idx", "Time",
            "ActX", "ActY", "ActZ", "ActA",
            "VelX", "VelY", "VelZ", "VelA",
            "FEX", "FEY", "FEZ", "FEA",
            "AmpX", "AmpY", "AmpZ", "AmpA",
            "ActS", "VelS", "FWD", "REV", "AGRE", "ORNT",
            "Var1", "Var2", "Var3", "Var4",
            "DVX", "DVY", "DVZ", "DVA"};
        public CGatherItemData ItemData;
        /// <summary>
        /// Directory for dump files; the constructor loads it from the PlotDataPath setting and
        /// Serialize saves it back there.
        /// </summary>
        public string PlotDataPathName;
        public string PlotDataFileName;
        /// <summary>
        /// ItemDataPathName plus ItemDataFileName form the settings file path, with the file name
        /// carrying its own leading backslash.
        /// </summary>
        public string ItemDataPathName;
        public string ItemDataFileName;
        /// <summary>
        /// Slots are allocated once in Init and then overwritten in place through CGatherData.Copy,
        /// never replaced.
        /// </summary>
        public CGatherData[] m_data;
        public int m_addat;                 // next number to use
        public int m_getfrom;               // next number to get from
        /// <summary>
        /// ResetNextReadIndex copies this into m_getfrom. StoreNextReadIndex and ClearReadIndex set
        /// it to the write index, and AddRec pushes it one slot ahead whenever the writer lands on
        /// it, so after the buffer wraps it marks the oldest record not yet overwritten.
        /// </summary>
        public int m_GetFromReset;          // reset index for boPlot to use
        /// <summary>
        /// When true, AddRec refuses a record that would overwrite unread data; when false, it
        /// overwrites the oldest slot.
        /// </summary>
        public bool m_Blocking;             // Can we block or loose early data
        public int m_Interval;              // ring buffer intervale in mS
        public int m_GatherTime;            // dump interval in seconds
        /// <summary>
        /// Set by Init to the highest slot index, which doubles as the AND mask for wrapping; the
        /// array holds m_NumRecs + 1 slots.
        /// </summary>
        public int m_NumRecs;               // number of recs to hang onto
        public double startTime;
        public long timeFreq;
        public bool AppendTime;
        public bool AppendCounter;
        /// <summary>
        /// Suffix number for dump file names when AppendCounter is set; DumpData post-increments it
        /// and Serialize writes it to the settings file.
        /// </summary>
        public int Counter;
        public bool DrawHLMLines;
        public bool DrawHLMValues;
        public string Var1Name;
        public string Var2Name;
        public string Var3Name;
        public string Var4Name;
        /// <summary>
        /// One flag per ColumnHeadings entry, set by ImportData for each column the imported file
        /// actually supplied.
        /// </summary>
        public bool[] DataAvailable;
        public bool ShowWarningMessages;

        /// <summary>
        /// Both indices start at 1 rather than 0, and Init resets them the same way. The settings
        /// directory comes from path, which switches to the alternate root only if that directory
        /// exists at construction. The plot-data directory assigned below is replaced by the saved
        /// PlotDataPath setting, which is first filled with the current working directory and saved
        /// if it is empty.
        /// </summary>
        public CGatherRingBuffer()
        {
            m_addat = 1;
            m_getfrom = 1;
            m_Blocking = false;
            DrawHLMLines = false;
            DrawHLMValues = false;

            if (Directory.Exists(@"P:\PT7")) 
            {
                path = @"P:\PT7"; 
            }

            PlotDataPathName = path + @"\PMACStat";
            PlotDataFileName = @"\GatherData";
            ItemDataPathName = path + @"\PMACStat";
            ItemDataFileName = @"\GatherItemsData.dat";
            ItemData = new CGatherItemData();
            DataAvailable = new bool[CGatherRingBuffer.ColumnHeadings.Length];

            if (PMACStat.Properties.Settings.Default.PlotDataPath == "")
            {
                PMACStat.Properties.Settings.Default.PlotDataPath = Directory.GetCurrentDirectory();
                PMACStat.Properties.Settings.Default.Save();
            }
            PlotDataPathName = PMACStat.Properties.Settings.Default.PlotDataPath;
        }

        /// <summary>
        /// Writes each value as its own BinaryFormatter object, version first, and Deserialize
        /// reads them back in exactly this order with matching casts, so an addition or reorder has
        /// to be made in both methods. Deserialize rejects a file whose first value differs from
        /// CGather.CurrentItemsVersion, which lets a layout change fall back to defaults instead of
        /// being read field by field.
        /// </summary>
        public void Serialize()
        {
            // Ensure the directory does exist.

            if (!Directory.Exists(ItemDataPathName))
            {
                Directory.CreateDirectory(ItemDataPathName);
            }

            // Save the ItemData instance to disk
            IFormatter ft = new BinaryFormatter();
            // FileMode.Create truncates an existing file, so the previous settings are gone as
            // soon as this opens.
            Stream sw = new FileStream(
                ItemDataPathName + ItemDataFileName,
                FileMode.Create, FileAccess.Write, FileShare.None);

            ft.Serialize(sw, ItemData.Version);
            ft.Serialize(sw, ItemData.Items);
            ft.Serialize(sw, ItemData.BackColor);
            ft.Serialize(sw, ItemData.GridColor);
            ft.Serialize(sw, ItemData.HLMColor);
            ft.Serialize(sw, ItemData.ExportAll);
            ft.Serialize(sw, ItemData.ExportSelected);
            ft.Serialize(sw, ItemData.CurrentScaleFactor);
            ft.Serialize(sw, this.AppendCounter);
            ft.Serialize(sw, this.AppendTime);
            ft.Serialize(sw, this.Counter);

            // The plot-data folder lives in application settings rather than in the binary file,
            // so it is saved here alongside the item data.
            PMACStat.Properties.Settings.Default.PlotDataPath = PlotDataPathName;
            PMACStat.Properties.Settings.Default.Save();
            sw.Close();
        }

        /// <summary>
        /// Any failure lands in the catch, whether a missing file, a version mismatch or a value of
        /// the wrong type. The catch loads defaults and immediately writes them out, so the next
        /// start finds a readable file.
        /// </summary>
        public void Deserialize()
        {
            try
            {
                // Read the ItemData instance from disk
                IFormatter ft = new BinaryFormatter();
                using (Stream sr = new FileStream(
                    ItemDataPathName + ItemDataFileName, 
                    FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    ItemData.Version = (double)ft.Deserialize(sr);
                    // Checking the version before anything else stops a file with a different
                    // layout from being cast field by field; the bare exception serves only to
                    // reach the catch below.
                    if (ItemData.Version != CGather.CurrentItemsVersion)
                    {
                        throw new Exception();
                    }
                    ItemData.Items = (GatherItems)ft.Deserialize(sr);
                    ItemData.BackColor = (Color)ft.Deserialize(sr);
                    ItemData.GridColor = (Color)ft.Deserialize(sr);
                    ItemData.HLMColor = (Color)ft.Deserialize(sr);
                    ItemData.ExportAll = (bool)ft.Deserialize(sr);
                    ItemData.ExportSelected = (bool)ft.Deserialize(sr);
                    ItemData.CurrentScaleFactor = (double)ft.Deserialize(sr);
                    this.AppendCounter = (bool)ft.Deserialize(sr);
                    this.AppendTime = (bool)ft.Deserialize(sr);
                    this.Counter = (int)ft.Deserialize(sr);
                    sr.Close();
                    // Rebuilds the display names of the four user variables from their stored
                    // names, counting back from the end of FieldName. The "VarN - " prefix is
                    // seven characters, which is exactly what GetUseField strips with Substring(7)
                    // when it reads a header back; for example, VariableName[0] of "P100" gives
                    // "Var1 - P100".
                    ItemData.Items.FieldName[ItemData.Items.FieldName.Length - 8] =
                        "Var1 - " + ItemData.Items.VariableName[0];
                    ItemData.Items.FieldName[ItemData.Items.FieldName.Length - 7] =
                        "Var2 - " + ItemData.Items.VariableName[1];
                    ItemData.Items.FieldName[ItemData.Items.FieldName.Length - 6] =
                        "Var3 - " + ItemData.Items.VariableName[2];
                    ItemData.Items.FieldName[ItemData.Items.FieldName.Length - 5] =
                        "Var4 - " + ItemData.Items.VariableName[3];
                }
            }
            catch (Exception)
            {
                // First time through use the default items and 
                // save the item settings for future start up
                ItemData.Default(CGather.CurrentItemsVersion);
                Serialize();
            }
        }

        /// <summary>
        /// Measures an object by serializing it into memory and taking the stream length. The
        /// figure is the serialized byte count, including BinaryFormatter's type information, and
        /// the object's type must be serializable or Serialize throws.
        /// </summary>
        public long GetObjectSize(object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms,obj);

            // At this point this is how much systems memory we have occupied so far.
            long size=ms.Length;
            ms.Dispose();
            return size;
        }

        /// <summary>
        /// Discards any earlier contents by allocating a fresh array and resetting both indices to
        /// 1.
        /// </summary>
        public void Init()
        {
            m_addat = 1;
            m_getfrom = 1;
            if (!Directory.Exists(PlotDataPathName)) 
            {
                Directory.CreateDirectory(PlotDataPathName);
            }

            // here we need a little math...
            // our ring buffer is 2^n in size
            m_Interval = 1; // gather data at this interval in ms

            m_GatherTime = 10; // number of seconds of data to record

            // calculate the requred ring buffer size
            int i = ((m_GatherTime * 1000) / m_Interval);
            // The size used is the fixed 65536, which replaces the figure just computed from
            // m_GatherTime and m_Interval (10 * 1000 / 1 = 10000).
            i = 65536; // @10, 32768@10

            // find p2 size 1,2,4,8,16,32 etc..
            m_NumRecs = 1;
            // Doubles from 1 until it reaches at least i, giving the next power of two; 65536 is
            // already one, so the loop ends at exactly 65536 after 16 shifts.
            while (m_NumRecs < i)
            {
                m_NumRecs <<= 1;
            }

            // cut back by one
            m_NumRecs--;
            
            // allocate the memory
            m_data = new CGatherData[m_NumRecs + 1];
            // After the decrement m_NumRecs is 65535, with all low 16 bits set, so index &
            // m_NumRecs wraps: (65535 + 1) & 65535 = 0. The array gets 65536 slots so every masked
            // index is valid, and each slot gets its own object because AddRec copies into
            // existing objects.
            for (i = 0; i < m_NumRecs+1; i++)
            {
                m_data[i] = new CGatherData();
            }

            // Makes the read index and the replay point equal the write index, so GetRec and
            // IsDataAvailable both report nothing yet.
            this.ClearReadIndex();
        }

        /// <summary>
        /// Reads a tab-separated file whose first line is a header and adds one record per
        /// following line through AddRec, converting values back to the units the buffer holds. Any
        /// exception ends the import and shows a message box, keeping the lines already added;
        /// causes include an empty file, a row with too few fields and a non-numeric value.
        /// </summary>
        public void ImportData(string fname)
        {
            string st;
            string[] items;
            // One record object is reused for every line, and AddRec copies it into a slot. A
            // field whose column is absent keeps the value from the previous line, or its
            // constructor default.
            CGatherData rec = new CGatherData();
            
            try
            {
                using (StreamReader sr = new StreamReader(fname, Encoding.ASCII))
                {
                    // An empty file is reported the same way as a missing one, through the catch
                    // below.
                    if (sr.Peek() < 0)
                    {
                        throw new FileNotFoundException();
                    }

                    // These arrays are sized from GatherItemsDialog.FieldNameDefaults, while
                    // GetUseField indexes them by ColumnHeadings position.
                    bool[] iFieldAvailable = new bool[GatherItemsDialog.FieldNameDefaults.Length];
                    Int32[] iRIdx = new Int32[GatherItemsDialog.FieldNameDefaults.Length];
                    for (int x = 0; x < this.DataAvailable.Length; x++) 
                    {
                        this.DataAvailable[x] = false;
                    }
                    // Consumes the header line, so the loop below starts on data.
                    this.GetUseField(sr, ref iFieldAvailable, ref iRIdx);

                    // Save the current index 
                    this.StoreNextReadIndex();
                    // StoreNextReadIndex just above pins the replay point to where the first
                    // imported record will land, so a later ResetNextReadIndex, as in DumpData,
                    // starts at the imported data. Each pass must advance iIdx once per heading in
                    // ColumnHeadings order, because iIdx is the heading position for
                    // iFieldAvailable, iRIdx and DataAvailable.
                    while (sr.Peek() >= 0)
                    {
                        st = sr.ReadLine();
                        items = st.Split('\t');
                        int iIdx = 0;

                        if (iFieldAvailable[iIdx]) 
                        {
                            // iRIdx holds the 1-based column number from GetUseField, hence the -
                            // 1 when indexing the split row; with header "Idx\tTime", iRIdx[1] is
                            // 2 and the time comes from items[1].
                            rec.BufferIndex = Convert.ToInt32(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx]) 
                        {
                            rec.TimeStamp = Convert.ToDouble(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx]) 
                        {
                            // DumpData writes positions in inches through GetInchFromDServoUnit,
                            // and GetDServoFromInchUnit turns them back into the units the buffer
                            // stores.
                            rec.ActualPos.SetX(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.XAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx]) 
                        {
                            rec.ActualPos.SetY(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.YAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx]) 
                        {
                            rec.ActualPos.SetZ(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.ZAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx]) 
                        {
                            rec.ActualPos.SetA(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.AAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // Inverts the export scaling: DumpData multiplies the stored velocity
                            // by ServoUpdateRate * 60000 / (EncRes * 25.4), and dividing by the
                            // same factor recovers it. The factor must stay identical in both
                            // methods for a dump and re-import to round-trip.
                            rec.ActualVel.SetX(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.XAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.ActualVel.SetY(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.YAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.ActualVel.SetZ(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.ZAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.ActualVel.SetA(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.AAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // Following errors use the same inch conversion as positions.
                            rec.FollowError.SetX(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.XAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.FollowError.SetY(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.YAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.FollowError.SetZ(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.ZAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.FollowError.SetA(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.AAxis));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // Current values pass through as read, with no unit conversion in
                            // either direction.
                            rec.Current.SetX(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Current.SetY(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Current.SetZ(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Current.SetA(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // The spindle position uses the spindle's own entry in the conversion.
                            rec.ActualPos.SetS(PMACSupport.GetDServoFromInchUnit(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]), PMACSupport.PMACAxis.Spindle));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // The spindle velocity factor has no 25.4 term, matching DumpData's
                            // spindle scaling.
                            rec.ActualVel.SetS(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / PMACSupport.EncRes[(int)PMACSupport.PMACAxis.Spindle]));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // Spindle status columns are parsed as integers, so a value with a
                            // decimal point throws and ends the import.
                            rec.SpindleForward = Convert.ToInt32(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.SpindleReverse = Convert.ToInt32(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.SpindleAgree = Convert.ToInt32(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.SpindleOrient = Convert.ToInt32(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            // User variables are taken as plain doubles, exactly as DumpData wrote
                            // them.
                            rec.Variable1 = Convert.ToDouble(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Variable2 = Convert.ToDouble(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Variable3 = Convert.ToDouble(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.Variable4 = Convert.ToDouble(items[(iRIdx[iIdx]) - 1]);
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;

                        if (iFieldAvailable[iIdx])
                        {
                            // Desired-velocity values use the axis velocity scaling and are read
                            // only when the header names a DV heading.
                            rec.DesiredVel.SetX(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.XAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.DesiredVel.SetY(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.YAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.DesiredVel.SetZ(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.ZAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;
                        if (iFieldAvailable[iIdx])
                        {
                            rec.DesiredVel.SetA(Convert.ToDouble(items[(iRIdx[iIdx]) - 1]) / (PMACSupport.ServoUpdateRate * 60000.0 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.AAxis] * 25.4)));
                            this.DataAvailable[iIdx] = true;
                        }
                        iIdx++;

                        // AddRec replaces BufferIndex with the slot index. In blocking mode it
                        // returns false once the buffer is full, and that line is not stored.
                        this.AddRec(rec);
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Reads one header line and, for each column, finds the first heading whose first four
        /// characters match, or first three when either string is shorter than four; so "Var1 -
        /// P100" matches "Var1" and "FEX" is compared as "FEX". idx starts at 1 and advances only
        /// on a match, so col[i] is the 1-based count of matched columns so far, which equals the
        /// real column number only while every earlier column matched. A column under three
        /// characters makes Substring throw, and the catch leaves later columns unmapped.
        /// </summary>
        public void GetUseField (StreamReader sr, ref bool[] items, ref int[] col) 
        {
            String st;
            int idx = 1;

            try
            {
                st = sr.ReadLine();
                string[] columns = st.Split('\t');
                int compareLength = 4;

                foreach (string column in columns)
                {
                    for (int i = 0; i < ColumnHeadings.Length; i++)
                    {
                        // Compare the smallest string 
                        if (((column.Length < 4) || (ColumnHeadings[i].Length < 4)))
                        {
                            compareLength = 3;
                        }
                        if (column.Substring(0, compareLength) == ColumnHeadings[i].Substring(0, compareLength))
                        {
                            items[i] = true;
                            col[i] = idx++;
                            // The last eight headings carry user-facing names: the header text
                            // becomes the field name, and for text longer than six characters
                            // everything after the seven-character "VarN - " prefix becomes the
                            // variable name, mirroring how Deserialize builds these names.
                            if (i >= ColumnHeadings.Length - 8)
                            {
                                this.ItemData.Items.FieldName[i] = column;
                                if (column.Length > 6)
                                {
                                    this.ItemData.Items.VariableName[i - (ColumnHeadings.Length - 8)] = column.Substring(7, column.Length - 7);
                                }
                            }
                            break;
                        }
                        compareLength = 4;
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Writes the buffer to a text file from the replay point: ResetNextReadIndex rewinds
        /// m_getfrom to m_GetFromReset, then GetRec walks forward to the write index. The header
        /// and every row must list the selected fields in the same order, since ImportData maps
        /// values by header position.
        /// </summary>
        public void DumpData(string fname, GatherItems  items, Form1 mainThread)
        {
            string  st;
            CGatherData rec;
            string filename;
            string append = DateTime.Now.ToString("_yyyy-MM-dd_HH-mm-ss");

            // fname is joined directly, so it carries its own leading separator. For example,
            // "\GatherData" with only AppendCounter set and Counter 3 gives PlotDataPathName +
            // "\GatherData_3.txt" and leaves Counter at 4.
            filename = PlotDataPathName + fname;
            if (AppendTime) 
            {
                filename += append;
            }
            if (AppendCounter) 
            {
                filename += "_" + Counter++;
            }
            filename += ".txt";

            this.ResetNextReadIndex();

            GetNumRecs();

            // Idx and Time are always written; the other headings appear when selected or when
            // UseAll is set. The four variable headings come from items.FieldName, so the user
            // variable names travel with the file.
            st = ColumnHeadings[0];
            st = st + "\t" + ColumnHeadings[1];

            for (int i = 2; i < (items.UseField.Length - 8); i++)
            {
                if ((items.UseField[i]) || items.UseAll)
                {
                    st = st + "\t" + ColumnHeadings[i];
                }
            }
            if ((items.UseField[items.UseField.Length - 8]) || items.UseAll)
            {
                st = st + "\t" + items.FieldName[items.UseField.Length - 8];
            }
            if ((items.UseField[items.UseField.Length - 7]) || items.UseAll)
            {
                st = st + "\t" + items.FieldName[items.UseField.Length - 7];
            }
            if ((items.UseField[items.UseField.Length - 6]) || items.UseAll)
            {
                st = st + "\t" + items.FieldName[items.UseField.Length - 6];
            }
            if ((items.UseField[items.UseField.Length - 5]) || items.UseAll)
            {
                st = st + "\t" + items.FieldName[items.UseField.Length - 5];
            }
            // Passing append as false creates or truncates the file, so each dump starts fresh.
            this.WriteToDataFile(st, false, filename);

            double time_shift = 0.0;
            bool first = true;

            // Runs m_NumRecs times whatever the record count; once GetRec returns false nothing
            // more is written, but the progress bar still advances. Progress is (z + 1) /
            // m_NumRecs * 100, so z = 32767 with 65535 records gives 50.
            for (int z = 0; z < m_NumRecs; z++)
            {
                mainThread.SetProgressBar((int)(((double)(z + 1) / (double)m_NumRecs) * 100.0));
                if (this.GetRec(out rec))
                {
                    if (first) 
                    {
                        // The first record's time becomes zero in the file: stamps of 12.5 and
                        // 12.501 are written as 0.000000 and 0.001000.
                        time_shift = rec.TimeStamp;
                        first = false;
                    }
                    st = "";

                    st = st + rec.BufferIndex.ToString() + "\t";
                    st = st + (rec.TimeStamp - time_shift).ToString("F6") + "\t";
                    // Positions go out in inches with six decimals; ImportData reverses this
                    // conversion.
                    if ((items.UseField[(int)GatherFieldType.ActualXAxis])||(items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.ActualPos.GetX(), PMACSupport.PMACAxis.XAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.ActualYAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.ActualPos.GetY(), PMACSupport.PMACAxis.YAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.ActualZAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.ActualPos.GetZ(), PMACSupport.PMACAxis.ZAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.ActualAAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.ActualPos.GetA(), PMACSupport.PMACAxis.AAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.VelocityXAxis]) || (items.UseAll))
                    {
                        // Same factor ImportData divides by, so the two must change together.
                        st = st + (rec.ActualVel.GetX() *
                            (PMACSupport.ServoUpdateRate * 60000 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.XAxis] * 25.4))).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.VelocityYAxis]) || (items.UseAll))
                    {

                        st = st + (rec.ActualVel.GetY() *
                            (PMACSupport.ServoUpdateRate * 60000 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.YAxis] * 25.4))).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.VelocityZAxis]) || (items.UseAll))
                    {
                        st = st + (rec.ActualVel.GetZ() *
                            (PMACSupport.ServoUpdateRate * 60000 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.ZAxis] * 25.4))).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.VelocityAAxis]) || (items.UseAll))
                    {
                        st = st + (rec.ActualVel.GetA() *
                            (PMACSupport.ServoUpdateRate * 60000 / (PMACSupport.EncRes[(int)PMACSupport.PMACAxis.AAxis] * 25.4))).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.FollowErrorXAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.FollowError.GetX(), PMACSupport.PMACAxis.XAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.FollowErrorYAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.FollowError.GetY(), PMACSupport.PMACAxis.YAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.FollowErrorZAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.FollowError.GetZ(), PMACSupport.PMACAxis.ZAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.FollowErrorAAxis]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.FollowError.GetA(), PMACSupport.PMACAxis.AAxis).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.CurrentXAxis]) || (items.UseAll))
                    {
                        // Currents and user variables use default ToString formatting rather than
                        // F6.
                        st = st + rec.Current.GetX().ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.CurrentYAxis]) || (items.UseAll))
                    {
                        st = st + rec.Current.GetY().ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.CurrentZAxis]) || (items.UseAll))
                    {
                        st = st + rec.Current.GetZ().ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.CurrentAAxis]) || (items.UseAll))
                    {
                        st = st + rec.Current.GetA() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindlePosition]) || (items.UseAll))
                    {
                        st = st + PMACSupport.GetInchFromDServoUnit(rec.ActualPos.GetS(), PMACSupport.PMACAxis.Spindle).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindleVelocity]) || (items.UseAll))
                    {
                        st = st + (rec.ActualVel.GetS() *
                            (PMACSupport.ServoUpdateRate * 60000 / PMACSupport.EncRes[(int)PMACSupport.PMACAxis.Spindle])).ToString("F6") + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindleForward]) || (items.UseAll))
                    {
                        st = st + rec.SpindleForward.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindleReverse]) || (items.UseAll))
                    {
                        st = st + rec.SpindleReverse.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindleAgree]) || (items.UseAll))
                    {
                        st = st + rec.SpindleAgree.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.SpindleOrient]) || (items.UseAll))
                    {
                        st = st + rec.SpindleOrient.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.Variable1]) || (items.UseAll))
                    {
                        st = st + rec.Variable1.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.Variable2]) || (items.UseAll))
                    {
                        st = st + rec.Variable2.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.Variable3]) || (items.UseAll))
                    {
                        st = st + rec.Variable3.ToString() + "\t";
                    }
                    if ((items.UseField[(int)GatherFieldType.Variable4]) || (items.UseAll))
                    {
                        // Variable4 is the last possible field and gets no trailing tab, unlike
                        // the others.
                        st = st + rec.Variable4;
                    }

                    WriteToDataFile(st, true, filename);
                }
            }
            // Forces a full bar, then pauses half a second before returning.
            mainThread.SetProgressBar(100);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Opens the file, writes one line and closes it on every call, with append choosing
        /// between extending and replacing the file. A missing directory or a write failure shows a
        /// message box and returns, while other errors from opening the file, such as denied
        /// access, reach the caller.
        /// </summary>
        public void WriteToDataFile(string str, bool append, string filename)
        {
            // Write out the data 
            try
            {
                using (StreamWriter sw = new StreamWriter(filename, append, Encoding.ASCII))
                {
                    try
                    {
                        sw.WriteLine(str);
                        sw.Flush();
                        sw.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error writing to file : " + filename, "Write Error");
                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show("Unable to open : " + filename, "File Not Found");
            }
        }

        /// <summary>
        /// m_data[0] must exist, so this works only after Init; the result is one record's
        /// serialized size times m_NumRecs, cast to int.
        /// </summary>
        public int Size()
        {
            // A record holds objects, which have no marshalled size, so its serialized size is used.
            return (int)GetObjectSize(m_data[0]) * m_NumRecs;
        }

        /// <summary>
        /// Setting this changes the wrap mask without resizing m_data, so any value must stay one
        /// less than a power of two and below the array length.
        /// </summary>
        public int NumRecs
        {
            get 
            { 
                return m_NumRecs;  
            }

            set 
            { 
                m_NumRecs = value; 
            }
        }

        /// <summary>
        /// Convenience overload that discards the slot index.
        /// </summary>
        public bool AddRec(CGatherData rec)
        {
            int dummy = 0;
            return AddRec(rec, out dummy);
        }

        /// <summary>
        /// In blocking mode one slot stays empty so a full buffer can be told from an empty one.
        /// With m_getfrom at 10 and m_addat at 9, the next position (9 + 1) &amp; 65535 is 10, so
        /// the record is refused and index holds that position. Otherwise the record is copied into
        /// slot m_addat and m_addat advances and wraps from 65535 to 0; no write ever moves
        /// m_getfrom.
        /// </summary>
        public bool AddRec(CGatherData rec, out int index)
        {
            int tmpIdx;

            if (IsBlockingRingBuffer())
            {
                // calc next add at point
                tmpIdx = m_addat + 1;
                tmpIdx &= m_NumRecs;
                 
                // if we overrun the get point, return FALSE
                index = tmpIdx;
                if (tmpIdx == m_getfrom)
                {
                    return false;
                }
            }

            // put the data in place
            index = m_addat;
            // This also changes the caller's object, before it is copied.
            rec.BufferIndex = m_addat;
            m_addat &= m_NumRecs;
            // Copy fills the existing slot object; the post-increment happens after the slot is
            // chosen.
            CGatherData.Copy(ref m_data[m_addat++], rec);

            // calc next add at point
            m_addat &= m_NumRecs;

            // Use Get From to Reset in RT mode
            if (m_addat == m_GetFromReset)
            {
                // When the writer reaches the replay point, that record is the next to be
                // overwritten, so the replay point moves one slot on, to the oldest surviving
                // record, and wraps like the other indices.
                m_GetFromReset++;
                m_GetFromReset &= m_NumRecs;
            }
            return true;
        }

        /// <summary>
        /// rec is assigned before the empty check, so on a false return it refers to the slot at
        /// the write index, which holds stale or default data and must not be used. Equal read and
        /// write indices mean nothing is left to read.
        /// </summary>
        public bool GetRec(out CGatherData rec)
        {

            // return the data
            rec = m_data[m_getfrom];

            // did we go too far?
            if (m_getfrom == m_addat)
            {
                return false;
            }

            // Advance and wrap, so 65535 becomes 0.
            m_getfrom++;

            // calculate the next access point
            m_getfrom &= m_NumRecs;
            return true;
        }

        /// <summary>
        /// Peeks idx records ahead of the read index without moving it; m_getfrom 65530 with idx 10
        /// gives 65540 &amp; 65535 = 4. False means the peek landed on the write index.
        /// </summary>
        public bool GetRec(out CGatherData rec, int idx)
        {
            // calculate the access point, idx records past the read index
            idx += m_getfrom;
            idx &= m_NumRecs;

            // return the data
            rec = m_data[idx];

            // did we go too far?
            if (idx == m_addat)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Drops unread data by moving both the read index and the replay point to the write index.
        /// </summary>
        public void ClearReadIndex()
        {
            m_getfrom = m_addat;
            m_GetFromReset = m_addat;
        }

        /// <summary>
        /// Rewinds reading to the replay point so kept data can be read again.
        /// </summary>
        public void ResetNextReadIndex()
        {
            m_getfrom = m_GetFromReset;
        }

        /// <summary>
        /// Marks the current write position as the start of the next replay, so ResetNextReadIndex
        /// returns to records added after this call.
        /// </summary>
        public void StoreNextReadIndex()
        {
            m_GetFromReset = m_addat;
        }

        /// <summary>
        /// True once any record has been added since the replay point was last set, whether or not
        /// it has been read.
        /// </summary>
        public bool IsDataAvailable()
        {
            return(m_GetFromReset != m_addat);
        }

        public bool IsBlockingRingBuffer()
        {
            return m_Blocking;
        }

        /// <summary>
        /// Setter overload sharing the getter's name; it only changes how later AddRec calls treat
        /// a full buffer.
        /// </summary>
        public void IsBlockingRingBuffer(bool block)
        {
            m_Blocking = block;
        }

        public int GetInterval()
        {
            return m_Interval;
        }

        /// <summary>
        /// A plain difference with no wrap mask applied, e.g. m_addat 101 and m_getfrom 1 give 100.
        /// </summary>
        public int GetNumRecs()
        {
            return m_addat - m_getfrom;
        }
    }

    /// <summary>
    /// Serializable so GetObjectSize and Size can measure it through BinaryFormatter. Each instance
    /// is one sample, and the ring buffer allocates its slots once and refills them through Copy.
    /// </summary>
    [Serializable]
    public class CGatherData
    {
        //
        // Define all of the gather able objects here
        // 
        //
        public int BufferIndex;
        // Cartesian Velocity
        public TargetVec ActualVel;
        // Cartesian PMAC command position
        public TargetVec CommandPos;
        // Cartesian PMAC actual position
        public TargetVec ActualPos;
        // Cartesian following errors
        public TargetVec FollowError;
        // Cartesian PMAC current loop output
        public TargetVec Current;
        // Cartesian commanded velocity
        public TargetVec DesiredVel;
        // Spindle Variables
        public Int32 SpindleForward;
        public Int32 SpindleReverse;
        public Int32 SpindleAgree;
        public Int32 SpindleOrient;
        // User specified reading
        public double Variable1;
        public double Variable2;
        public double Variable3;
        public double Variable4;
        public string Variable1Name;
        public string Variable2Name;
        public string Variable3Name;
        public string Variable4Name;
        // Time stamp
        public double TimeStamp;
        public double nextInterval;

        /// <summary>
        /// Every vector member is created here because Copy and GatherData write into them in
        /// place.
        /// </summary>
        public CGatherData()
        {
            BufferIndex = 0;
            ActualPos = new TargetVec();
            CommandPos = new TargetVec();
            FollowError = new TargetVec();
            ActualVel = new TargetVec();
            Current = new TargetVec();
            DesiredVel = new TargetVec();
            Variable1Name = "";
            Variable2Name = "";
            Variable3Name = "";
            Variable4Name = "";
        }

        /// <summary>
        /// Fills this record from the controller through PMACSupport and DPRAM and stamps it with
        /// time. Current and the user variables are read only while no rotary buffer is open;
        /// otherwise they keep the previous call's values. If any read or conversion throws, a
        /// message box is shown and the remaining fields, including TimeStamp, keep their previous
        /// values.
        /// </summary>
        public void GatherData(double time)
        {
            try
            {
                // Cartesian actual position
                ActualPos.SetX(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.XAxis, PMACSupport.GatherType.Actual));
                ActualPos.SetY(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.Actual));
                ActualPos.SetZ(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.ZAxis, PMACSupport.GatherType.Actual));
                ActualPos.SetA(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.AAxis, PMACSupport.GatherType.Actual));

                // Cartesian PMAC Following Errors
                FollowError.SetX(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.XAxis, PMACSupport.GatherType.FollowingError));
                FollowError.SetY(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.FollowingError));
                FollowError.SetZ(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.ZAxis, PMACSupport.GatherType.FollowingError));
                FollowError.SetA(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.AAxis, PMACSupport.GatherType.FollowingError));

                // Cartesian PMAC Velocity in DServo
                ActualVel.SetX(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.XAxis, PMACSupport.GatherType.Velocity));
                ActualVel.SetY(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.Velocity));
                ActualVel.SetZ(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.ZAxis, PMACSupport.GatherType.Velocity));
                ActualVel.SetA(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.AAxis, PMACSupport.GatherType.Velocity));
                ActualVel.SetS(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.Spindle, PMACSupport.GatherType.Velocity));

                if (!PMACSupport.IsRotaryBufferOpen())
                {
                    // Cartesian PMAC Current Loop Output (Motor Output)
                    Current.SetX(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.XAxis, PMACSupport.GatherType.Current));
                    Current.SetY(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.Current));
                    Current.SetZ(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.ZAxis, PMACSupport.GatherType.Current));
                    Current.SetA(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.AAxis, PMACSupport.GatherType.Current));
                }

                // Spindle DServo Position,
                ActualPos.SetS(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.Spindle, PMACSupport.GatherType.Actual));
                // Spindle DServo Velocity,
                ActualVel.SetS(PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.Spindle, PMACSupport.GatherType.Velocity));

                // System Status Variables
                SpindleForward = DPRAM.SpindleForward;
                SpindleReverse = DPRAM.SpindleReverse;
                SpindleAgree = DPRAM.SpindleAgree;
                SpindleOrient = DPRAM.SpindleOrient;

                // User defined variables
                if (!PMACSupport.IsRotaryBufferOpen())
                {
                    Variable1 = Variable2 = Variable3 = Variable4 = 0.0;
                    String response;
                    if (Variable1Name != "")
                    {
                        PMACSupport.GetResponse(Variable1Name, out response);
                        Variable1 = Convert.ToDouble(response);
                    }
                    if (Variable2Name != "")
                    {
                        PMACSupport.GetResponse(Variable2Name, out response);
                        Variable2 = Convert.ToDouble(response);
                    }
                    if (Variable3Name != "")
                    {
                        PMACSupport.GetResponse(Variable3Name, out response);
                        Variable3 = Convert.ToDouble(response);
                    }
                    if (Variable4Name != "")
                    {
                        PMACSupport.GetResponse(Variable4Name, out response);
                        Variable4 = Convert.ToDouble(response);
                    }
                }
                // Time Stamp
                this.TimeStamp = time;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Fills dst's existing vector objects through their Copy method rather than assigning
        /// src's references. CommandPos, the variable names and nextInterval are not copied, so a
        /// slot keeps its own.
        /// </summary>
        public static void Copy(ref CGatherData dst, CGatherData src)
        {
            dst.BufferIndex = src.BufferIndex;
            dst.ActualPos.Copy(src.ActualPos);
            dst.FollowError.Copy(src.FollowError);
            dst.ActualVel.Copy(src.ActualVel);
            dst.Current.Copy(src.Current);
            dst.DesiredVel.Copy(src.DesiredVel);

            dst.SpindleForward = src.SpindleForward;
            dst.SpindleReverse = src.SpindleReverse;
            dst.SpindleAgree = src.SpindleAgree;
            dst.SpindleOrient = src.SpindleOrient;
            dst.Variable1 = src.Variable1;
            dst.Variable2 = src.Variable2;
            dst.Variable3 = src.Variable3;
            dst.Variable4 = src.Variable4;

            dst.TimeStamp = src.TimeStamp;

        }
    }
}
