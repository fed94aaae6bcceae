/*
 * Reads the camera's list of chunk features into eight rows of the window, lets the user switch
 * each one on or off, and shows its value for every captured frame. Form1_Load turns on chunk
 * mode, reads the ChunkSelector entries and any extra ChunkDataControl names, then
 * PrepareChunkFeatureNames puts the names in order and SetChunkFeatureImplementationOnGUI writes
 * them onto the check boxes. Each checkbox handler stops acquisition, selects its entry with
 * ChunkSelector, writes ChunkEnable and restarts. On each FrameAcquired event, every checked row's
 * feature is read back by name into its text box. The selector list and findThis are form state
 * shared by these steps.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UcamChunk
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Filled once in Form1_Load and searched by GetTrueChunkNameForChunkSelector; it stays
        /// null if the camera has no ChunkSelector, and then every row stays disabled, so nothing
        /// searches it.
        /// </summary>
        private string[] m_chunkSelectorList;            //Get from camera
        /// <summary>
        /// The name Comparer tests against; GetTrueChunkNameForChunkSelector must set it before
        /// each Array.Find, because the predicate takes no other input.
        /// </summary>
        private string findThis;

        public Form1()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------
        // Event : Start video button
        //-------------------------------------------------------
		private void StartVideoButton_Click(object sender, EventArgs e)
		{
			// Starting acquisition makes the control raise FrameAcquired for each frame, and
			// axMedleyUcam1_FrameAcquired fills the text boxes from it.
			axMedleyUcam1.Acquire = true;
		}

        /// <summary>
        /// Runs once when the form loads. Chunk mode is switched on before ChunkSelector is
        /// queried, so the selector list is read after the camera can report chunk features; the
        /// rows are then labelled from that list.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //Disable trigger -> change to Free run mode
            axMedleyUcam1.Trigger = false;

            //Enable Chunk feature if it's available
            if (axMedleyUcam1.IsFeatureAvailable("ChunkModeActive"))
            {
				axMedleyUcam1.SetFeature("ChunkModeActive", 1.0f);  // <--  allowing the Camera to see chunk features
            }

            //Check chunk data support
            if (!axMedleyUcam1.IsFeatureAvailable("ChunkSelector"))
            {
                // Returning here leaves all eight rows as the designer set them: disabled and
                // labelled "Unknown".
                statusLabel.Text = "No chunk data support detected";
                return;
            }

            //Chunk data is supported
            statusLabel.Text = "Chunk features are supported";

            //Get true chunk feature list
            m_chunkSelectorList = (string[])axMedleyUcam1.GetEnumList("ChunkSelector");      // <--  acquiring the going list of ChunkSelectors the Camera has

            // Stays null when the camera has no ChunkDataControl feature; PrepareChunkFeatureNames
            // skips null.
            string[] additionalChunkFeatureList = null;
            if (axMedleyUcam1.IsFeatureAvailable("ChunkDataControl"))
            {
                // These names are appended after the ChunkSelector entries, minus any already
                // present.
                additionalChunkFeatureList = (string[])axMedleyUcam1.GetFeatureList("ChunkDataControl");
            }

            //Prepare all chunk feature names
            //This sample program support only 8 chunk features!!
            string[] chunkFeatureNames = PrepareChunkFeatureNames(m_chunkSelectorList, additionalChunkFeatureList);

            //Set chunk feature name on GUI
            SetChunkFeatureImplementationOnGUI(chunkFeatureNames);
        }

        //Called from GetTrueChunkNameForChunkSelector with Array.Find()
        public bool Comparer(string element)
        {
            // Exact, case-sensitive match against findThis, so "chunkwidth" does not match
            // "ChunkWidth".
            return (findThis == element);
        }

        /// <summary>
        /// Maps a row's feature name back to the ChunkSelector entry it came from. It tries the
        /// name as is, then with every "Chunk" removed, and returns null when neither form is in
        /// the list.
        /// </summary>
        private string GetTrueChunkNameForChunkSelector(string chunkFeatureName)
        {
            string chunk = "";

            //When Array.Find is not found, returns null.
            findThis = chunkFeatureName;
            // Example: a row named "ChunkTimestamp" whose selector entry is "Timestamp" finds
            // nothing here and falls through to the else branch.
            string selectValue = Array.Find(m_chunkSelectorList, Comparer);
            if (!string.IsNullOrEmpty(selectValue))
            {
                chunk = selectValue;
            }
            else
            {
                // Replace is case-sensitive and removes every occurrence, so "ChunkTimestamp"
                // becomes "Timestamp" and matches the entry.
                findThis = chunkFeatureName.Replace("Chunk", "");
                selectValue = Array.Find(m_chunkSelectorList, Comparer);
                // Null when this search also fails; the handlers pass that result straight to
                // SetFeatureString, inside their try.
                chunk = selectValue;
            }

            return chunk;
        }

        /// <summary>
        /// Builds the ordered row names. Each selector entry gets a "Chunk" prefix when the camera
        /// knows the prefixed feature, new extra names are appended, the first name containing
        /// "Timestamp" moves to the front, and four control features are dropped.
        /// </summary>
        private string[] PrepareChunkFeatureNames(string[] chunkFeatureList, string[] additionChunkFeatureList)
        {
            System.Collections.Generic.List<string> chunkFeatureListTemp = new System.Collections.Generic.List<string>();

            // Example: entries {"Timestamp", "ChunkWidth"} where "ChunkTimestamp" is defined give
            // {"ChunkTimestamp", "ChunkWidth"}.
            foreach (string item in chunkFeatureList)
            {
                //Prepend chunk string if string "Chunk" is not in chunk name
                if (item.StartsWith("Chunk", true, System.Globalization.CultureInfo.InvariantCulture))
                {
                    // The StartsWith test ignores case, so an entry such as "chunkWidth" is also
                    // kept unchanged.
                    chunkFeatureListTemp.Add(item);
                }
                else
                {
                    // "Undefined" visibility is taken as "the camera has no feature by that name",
                    // so the bare selector entry is kept and used as the name.
                    if (axMedleyUcam1.GetFeatureVisibility("Chunk" + item) != "Undefined")
                    {
                        chunkFeatureListTemp.Add("Chunk" + item);
                    }
                    else
                    {
                        chunkFeatureListTemp.Add(item);
                    }
                }
            }

            //Append additional chunk features
            if (additionChunkFeatureList != null)
            {
                foreach (string item in additionChunkFeatureList)
                {
                    // The Contains test matches exactly and with case, so one feature spelled two
                    // ways would give two rows.
                    if (!(chunkFeatureListTemp.Contains(item)))
                    {
                        chunkFeatureListTemp.Add(item);
                    }
                }
            }

            //Set timestamp to first chunk feature name for reading freerun frame count.
            foreach (string item in chunkFeatureListTemp)
            {
                // Case-sensitive substring test; only the first name that matches is moved, which
                // puts it on the first row.
                if (item.Contains("Timestamp"))
                {
                    // The break right after is required: changing the list and continuing the
                    // foreach would throw InvalidOperationException on the next step.
                    chunkFeatureListTemp.Remove(item);
                    chunkFeatureListTemp.Insert(0, item);
                    break;
                }
            }

            //Exclude ChunkEnable, ChunkModeActive, ChunkSelector and ChunkImage
            chunkFeatureListTemp = ExcludeSpecialFeatureName(chunkFeatureListTemp, "ChunkEnable");
            // List.Remove drops only the first exact match, so a duplicated control name would
            // leave one copy in the rows.
            chunkFeatureListTemp = ExcludeSpecialFeatureName(chunkFeatureListTemp, "ChunkModeActive");
            chunkFeatureListTemp = ExcludeSpecialFeatureName(chunkFeatureListTemp, "ChunkSelector");
            chunkFeatureListTemp = ExcludeSpecialFeatureName(chunkFeatureListTemp, "ChunkImage");

            // Only the first eight names end up on the form; the rest are ignored.
            return chunkFeatureListTemp.ToArray();
        }

        /// <summary>
        /// Changes the given list in place and returns that same list, so callers may ignore the
        /// return value.
        /// </summary>
        System.Collections.Generic.List<string> ExcludeSpecialFeatureName(System.Collections.Generic.List<string> list, string name)
        {
            list.Remove(name);

            return list;
        }

        //Set chunk feature name and GUI enable setting
        private void SetChunkFeatureImplementationOnGUI(string[] chunkFeatureList)
        {
            // Row n gets name n-1 from the list; setting Text and Enabled does not raise
            // CheckedChanged, so no camera write happens here.
            if (chunkFeatureList.Length >= 1)
            {
                textBoxChunk.Enabled = true;
                checkBoxChunk.Enabled = true;
                // The checkbox Text is also the feature name. It is mapped to its ChunkSelector
                // entry when toggled and read back on every frame, so it must stay exactly as the
                // camera reported it.
                checkBoxChunk.Text = chunkFeatureList[0];
            }
            else
            {
                // With an empty list every row gets this branch and stays disabled, labelled
                // "Unsupported".
                textBoxChunk.Enabled = false;
                checkBoxChunk.Enabled = false;
                checkBoxChunk.Text = "Unsupported";
            }
            // The remaining rows repeat the same pattern: with 3 names, rows 1-3 are enabled and
            // rows 4-8 show "Unsupported".
            if (chunkFeatureList.Length >= 2)
            {
                textBoxChunk2.Enabled = true;
                checkBoxChunk2.Enabled = true;
                checkBoxChunk2.Text = chunkFeatureList[1];
            }
            else
            {
                textBoxChunk2.Enabled = false;
                checkBoxChunk2.Enabled = false;
                checkBoxChunk2.Text = "Unsupported";
            }
            if (chunkFeatureList.Length >= 3)
            {
                textBoxChunk3.Enabled = true;
                checkBoxChunk3.Enabled = true;
                checkBoxChunk3.Text = chunkFeatureList[2];
            }
            else
            {
                textBoxChunk3.Enabled = false;
                checkBoxChunk3.Enabled = false;
                checkBoxChunk3.Text = "Unsupported";
            }
            if (chunkFeatureList.Length >= 4)
            {
                textBoxChunk4.Enabled = true;
                checkBoxChunk4.Enabled = true;
                checkBoxChunk4.Text = chunkFeatureList[3];
            }
            else
            {
                textBoxChunk4.Enabled = false;
                checkBoxChunk4.Enabled = false;
                checkBoxChunk4.Text = "Unsupported";
            }
            if (chunkFeatureList.Length >= 5)
            {
                textBoxChunk5.Enabled = true;
                checkBoxChunk5.Enabled = true;
                checkBoxChunk5.Text = chunkFeatureList[4];
            }
            else
            {
                textBoxChunk5.Enabled = false;
                checkBoxChunk5.Enabled = false;
                checkBoxChunk5.Text = "Unsupported";
            }
            if (chunkFeatureList.Length >= 6)
            {
                textBoxChunk6.Enabled = true;
                checkBoxChunk6.Enabled = true;
                checkBoxChunk6.Text = chunkFeatureList[5];
            }
            else
            {
                textBoxChunk6.Enabled = false;
                checkBoxChunk6.Enabled = false;
                checkBoxChunk6.Text = "Unsupported";
            }
            if (chunkFeatureList.Length >= 7)
            {
                textBoxChunk7.Enabled = true;
                checkBoxChunk7.Enabled = true;
                checkBoxChunk7.Text = chunkFeatureList[6];
            }
            else
            {
                textBoxChunk7.Enabled = false;
                checkBoxChunk7.Enabled = false;
                checkBoxChunk7.Text = "Unsupported";
            }
            // The eighth row is the last; a ninth name has no control.
            if (chunkFeatureList.Length >= 8)
            {
                textBoxChunk8.Enabled = true;
                checkBoxChunk8.Enabled = true;
                checkBoxChunk8.Text = chunkFeatureList[7];
            }
            else
            {
                textBoxChunk8.Enabled = false;
                checkBoxChunk8.Enabled = false;
                checkBoxChunk8.Text = "Unsupported";
            }
        }

        /// <summary>
        /// Returns true only when the camera reports the type as Int, Float, String or Enum, which
        /// are the four types DisplayCurrentChunkData can print; any other type or any exception
        /// gives false.
        /// </summary>
        private bool CheckFeatureTypeSupporting(string featureName)
        {
            bool isSupported = false;

            try
            {
                // An unknown feature name can make this call throw; the catches below turn that
                // into false.
                string featureType = axMedleyUcam1.GetFeatureType(featureName);

                switch (featureType)
                {
                    case "Int":         //C#: int
                        isSupported = true;
                        break;
                    case "Float":         //C#: double
                        isSupported = true;
                        break;
                    case "String":         //C#: string
                        isSupported = true;
                        break;
                    case "Enum":         //C#: enum
                        isSupported = true;
                        break;
                    default:
                        break;
                }
            }
            catch (COMException)
            {
                //ignore
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }

            // Still false if the switch fell to default or an exception was caught.
            return isSupported;
        }

		// Called from frame acquire every time a new frame is captured.
        private void DisplayCurrentChunkData(string featureName, TextBox textBoxChunk)
        {
            // Stays empty if a read throws, so a failed read clears the text box rather than
            // keeping the old value.
            string str = "";
            try
            {
                // The feature is looked up by the row's checkbox text, so that text must stay a
                // name the camera accepts.
                string featureType = axMedleyUcam1.GetFeatureType(featureName);
				switch (featureType)
                {
                    case "Int":		// if it's an int just chunk it to the text box
                        // The value is printed as a whole number through a long cast.
                        str = ((long)axMedleyUcam1.GetFeature64(featureName)).ToString();
                        break;
                    case "Float":	// if it's a float convert it then chunk it
                        // Two decimals in the current culture, for example 12.345 shows as
                        // "12.35".
                        str = (axMedleyUcam1.GetFeature64(featureName)).ToString("0.00");
                        break;
                    case "String":	// if it's a string chunk it
                        // String and Enum features are both read as text; an Enum gives its
                        // current entry name.
                        str = axMedleyUcam1.GetFeatureString(featureName);
                        break;
                    case "Enum":	// if it's an Enum chunk it
                        str = axMedleyUcam1.GetFeatureString(featureName);
                        break;
                    default: 		// Otherwise default to blank
                        // Other types clear the box and return at once, skipping the write below.
                        textBoxChunk.Text = "";
                        return;
                }
            }
            catch (COMException)
            {
                //ignore
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }

            // Reached after a successful read or after any caught exception.
            textBoxChunk.Text = str;
        }

		// This is called any time a new frame is captured.  it reads the chunk data for every feature selected in the GUI
        private void axMedleyUcam1_FrameAcquired(object sender, EventArgs e)
        {
            // The rows are checked in order on each frame, and only checked rows are read, so
            // unchecked boxes keep whatever their handler last left in them.
            if (checkBoxChunk.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk.Text, textBoxChunk);
            }
            if (checkBoxChunk2.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk2.Text, textBoxChunk2);
            }
            if (checkBoxChunk3.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk3.Text, textBoxChunk3);
            }
            if (checkBoxChunk4.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk4.Text, textBoxChunk4);
            }
            if (checkBoxChunk5.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk5.Text, textBoxChunk5);
            }
            if (checkBoxChunk6.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk6.Text, textBoxChunk6);
            }
            if (checkBoxChunk7.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk7.Text, textBoxChunk7);
            }
            if (checkBoxChunk8.Checked)
            {
                DisplayCurrentChunkData(checkBoxChunk8.Text, textBoxChunk8);
            }
        }

		// This tells the camera with chunk data to add to the stream if Chunk is checked in the GUI, or removes it if it is unchecked
		// Checks for a live stream and stops it if it is acquiring
		// Passes the status to the camera by selecting the feature and setting enabled to 1 or 0 for on or off
        private void checkBoxChunk_CheckedChanged(object sender, EventArgs e)
        {
            // Records whether streaming was on so the handler only restarts what it stopped.
            bool isAcquiring = false;
            // Acquisition is stopped before the chunk writes; the camera may refuse chunk changes
            // while streaming.
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                // ChunkEnable acts on the entry ChunkSelector currently names, so the selector
                // write has to come first in both branches.
                if (checkBoxChunk.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk.Text = "";
                    // Unchecking selects the same entry and writes 0, which removes it from the
                    // stream.
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                // The camera refused the write, so the row is unchecked again to match it.
                if (checkBoxChunk.Checked) checkBoxChunk.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            // This restart runs even if a write above threw, because every exception is caught.
            // The stream then resumes with the chunk state unchanged.
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as checkBoxChunk_CheckedChanged, for row 2.
        /// </summary>
        private void checkBoxChunk2_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk2.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk2.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk2.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk2.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                // Setting Checked to false here raises this handler again, which then takes the
                // unchecked branch and writes ChunkEnable 0.
                if (checkBoxChunk2.Checked) checkBoxChunk2.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            // Restarts only when the stream was running on entry.
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 3.
        /// </summary>
        private void checkBoxChunk3_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk3.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk3.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk3.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk3.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                // Unchecking re-enters this handler, as in row 2.
                if (checkBoxChunk3.Checked) checkBoxChunk3.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 4.
        /// </summary>
        private void checkBoxChunk4_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk4.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk4.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk4.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk4.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                if (checkBoxChunk4.Checked) checkBoxChunk4.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 5.
        /// </summary>
        private void checkBoxChunk5_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk5.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk5.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk5.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk5.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                if (checkBoxChunk5.Checked) checkBoxChunk5.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 6.
        /// </summary>
        private void checkBoxChunk6_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk6.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk6.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk6.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk6.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                if (checkBoxChunk6.Checked) checkBoxChunk6.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 7.
        /// </summary>
        private void checkBoxChunk7_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk7.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk7.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk7.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk7.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                if (checkBoxChunk7.Checked) checkBoxChunk7.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        /// <summary>
        /// Same steps as the first row's handler, for row 8, the last one.
        /// </summary>
        private void checkBoxChunk8_CheckedChanged(object sender, EventArgs e)
        {
            bool isAcquiring = false;
            if (axMedleyUcam1.Acquire)
            {
                isAcquiring = true;
                axMedleyUcam1.Acquire = false;
            }
            try
            {
                if (checkBoxChunk8.Checked)
                {
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk8.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 1);
                }
                else
                {
                    //Clear chunk value
                    textBoxChunk8.Text = "";
                    axMedleyUcam1.SetFeatureString("ChunkSelector", GetTrueChunkNameForChunkSelector(checkBoxChunk8.Text));
                    axMedleyUcam1.SetFeatureInt("ChunkEnable", 0);
                }
            }
            catch (COMException)
            {
                // Unchecking re-enters this handler, as in the other rows.
                if (checkBoxChunk8.Checked) checkBoxChunk8.Checked = false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                //ignore
            }
            catch (Exception)
            {
                //ignore
            }
            // Restarts only when the stream was running on entry.
            if (isAcquiring) axMedleyUcam1.Acquire = true;
        }

        private void StopVideoButton_Click(object sender, EventArgs e)
        {
            // Stopping acquisition ends FrameAcquired events, so the text boxes keep their last
            // values.
            axMedleyUcam1.Acquire = false;
        }

        private void ShowPropButton_Click(object sender, EventArgs e)
        {
            // Opens the control's own property dialog; features changed there are not read back
            // into the rows.
            axMedleyUcam1.ShowProperties();
        }
    }
}
