/*
 * Decides whether two sets of media profile configurations hold the same values, by flattening
 * each set to text and comparing the texts. Each dictionary maps an int to a tuple of up to seven
 * configuration objects. For every non-null object, the code reads its public properties by
 * reflection and then the properties of each property value. It writes every value it reaches as
 * one line into a string. The two strings are built by identical steps in the same order, so only
 * the data decides the result.
 */
namespace ONVIF_GETSET
{
    using System;
    using System.Collections.Generic;
    using System.Linq; 
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using System.Reflection;
    using ServiceReference2 = ZENLAVEL.ServiceReference2;

    public partial class frmOnvif : Form
    {

        /// <summary>
        /// Returns true when trd and kami flatten to the same text. The keys themselves are never
        /// written into the text. Entries are matched only by the order in which each dictionary
        /// enumerates them, and values are read at most two levels deep. Anything deeper counts
        /// only through what Convert.ToString or string concatenation makes of it.
        /// </summary>
        private bool CompareProfiles(Dictionary<int, Tuple<ServiceReference2.VideoSourceConfiguration, ServiceReference2.VideoEncoderConfiguration, ServiceReference2.AudioSourceConfiguration, ServiceReference2.AudioEncoderConfiguration, ServiceReference2.PTZConfiguration, ServiceReference2.MetadataConfiguration, ServiceReference2.VideoEncoderConfigurationOptions>>  trd, Dictionary<int, Tuple<ServiceReference2.VideoSourceConfiguration, ServiceReference2.VideoEncoderConfiguration, ServiceReference2.AudioSourceConfiguration, ServiceReference2.AudioEncoderConfiguration, ServiceReference2.PTZConfiguration, ServiceReference2.MetadataConfiguration, ServiceReference2.VideoEncoderConfigurationOptions>> kami)
        {
            // Starts empty, so an empty trd leaves this empty. An empty dictionary therefore
            // compares equal to another empty one, or to one whose tuples add no lines at all.
            string mediaProfile1Attrs = "";
            // The order of entries matters, not their keys. Two dictionaries holding equal tuples
            // under keys 5 and 7 compare equal. The same tuples enumerated in a different order
            // produce differently ordered lines and compare unequal, unless the lines happen to
            // coincide.
            foreach (KeyValuePair<int, Tuple<ServiceReference2.VideoSourceConfiguration, ServiceReference2.VideoEncoderConfiguration, ServiceReference2.AudioSourceConfiguration, ServiceReference2.AudioEncoderConfiguration, ServiceReference2.PTZConfiguration, ServiceReference2.MetadataConfiguration, ServiceReference2.VideoEncoderConfigurationOptions>> item in trd)
            {
                // A null slot adds nothing. So a null VideoSourceConfiguration here gives the same
                // text as one whose top-level properties are all null.
                if (item.Value.Item1 != null)
                {
                    // GetType() gives the runtime type, so properties declared on a derived type
                    // of the slot's declared type are read as well.
                    foreach (PropertyInfo propInfo in item.Value.Item1.GetType().GetProperties())
                    {
                        object propValue = propInfo.GetValue(item.Value.Item1);

                        // A null top-level value adds no line at all. A null value one level down
                        // still adds a blank line through Convert.ToString.
                        if (propValue != null)
                        {
                            // This is the second and last level of reflection. A value found here
                            // that is itself an object is not opened further.
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            // Types that expose no public properties, such as int, bool or an
                            // enum, take the else branch and are written whole. Types with
                            // properties are written property by property instead.
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    // string exposes a char-typed indexer, Chars, which cannot be
                                    // read by GetValue without an index argument. Skipping
                                    // char-typed properties keeps string values from throwing
                                    // here.
                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        // Convert.ToString turns a null object into an empty
                                        // string. A null nested value therefore still yields a
                                        // line, and the lines after it keep their positions.
                                        string attr = Convert.ToString(propIn.GetValue(propValue));

                                        // The CRLF after every value separates neighbours. Without
                                        // it, values "1" and "23" would join into the same text as
                                        // "12" and "3".
                                        mediaProfile1Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                // Concatenation calls the value's ToString. For example, an int
                                // property of 25 appends "25\r\n". Both sides format under the
                                // same current culture, so numbers format alike on both sides.
                                mediaProfile1Attrs += propValue + "\r\n";
                            }
                        }

                    }


                }

                // The VideoEncoderConfiguration slot is flattened the same way. Its lines follow
                // directly after those of Item1 for the same entry.
                if (item.Value.Item2 != null)
                {
                    // Properties are visited in the order GetProperties returns them. Both
                    // dictionaries hold the same tuple types and are walked the same way in the
                    // same process.
                    foreach (PropertyInfo propInfo in item.Value.Item2.GetType().GetProperties())
                    { if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item2);



                            // As with Item1, a null property value adds no line, so it leaves no
                            // blank line behind it.
                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        // The same char filter protects the read below from
                                        // string's indexer.
                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile1Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    // Values whose type has no public properties are written
                                    // whole, as one line.
                                    mediaProfile1Attrs += propValue + "\r\n";
                                }
                            }
                        }
                       

                    }
                }

                // The AudioSourceConfiguration slot goes through the same two-level flattening.
                if (item.Value.Item3 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item3.GetType().GetProperties())
                    { if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item3);


                            // Skipping null values keeps the nested GetType() call below from
                            // being made on null.
                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            // A nested null becomes an empty string here, so a
                                            // blank line is appended.
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile1Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    mediaProfile1Attrs += propValue + "\r\n";
                                }
                            }
                        }
                       

                    }
                }

                // The AudioEncoderConfiguration slot is handled the same way. Its lines come after
                // the audio source lines of the same entry.
                if (item.Value.Item4 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item4.GetType().GetProperties())
                    { if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item4);

                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        // Char-typed properties are left out, so a char value
                                        // found at this level never reaches the text.
                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile1Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    // Leaf values such as numbers or enums end up here as a single
                                    // line.
                                    mediaProfile1Attrs += propValue + "\r\n";
                                }
                            }

                        }
                       
                    }
                }

                // The PTZConfiguration slot. A null slot here adds nothing, just like a slot whose
                // properties are all null.
                if (item.Value.Item5 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item5.GetType().GetProperties())
                    {
                       if (propInfo != null) { 
                        object propValue = propInfo.GetValue(item.Value.Item5);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            // Types with no public properties go to the else branch below.
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        mediaProfile1Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                // Concatenation writes the value through ToString, followed by
                                // CRLF.
                                mediaProfile1Attrs += propValue + "\r\n";
                            }
                        }
                       }
                        
                    }
                }

                // The MetadataConfiguration slot is flattened the same way.
                if (item.Value.Item6 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item6.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item6);
                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            // Converting to string lets every kind of nested
                                            // value, numbers, enums and objects alike, join the
                                            // same text.
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile1Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    // Single-line leaf values from the metadata slot are appended
                                    // here.
                                    mediaProfile1Attrs += propValue + "\r\n";
                                }
                            }
                        }

                    }
                }

                // The VideoEncoderConfigurationOptions slot is the last slot of each entry. After
                // it, the next dictionary entry's lines begin.
                if (item.Value.Item7 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item7.GetType().GetProperties())
                    {

                        if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item7);

                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            // Nested values of the options object are written one
                                            // per line. Any value that is itself an object
                                            // contributes only its string conversion.
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile1Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    // Leaf values of the options object are appended here.
                                    mediaProfile1Attrs += propValue + "\r\n";
                                }
                            }
                        }
                    }
                }
            }


            // Second accumulator, built from kami by exactly the same steps as the one for trd.
            // Any difference between the two strings comes from the data, not from the way it is
            // walked.
            string mediaProfile2Attrs = "";
            // kami is also matched by enumeration order and not by key. Its entry order must line
            // up with trd's for the texts to match.
            foreach (KeyValuePair<int, Tuple<ServiceReference2.VideoSourceConfiguration, ServiceReference2.VideoEncoderConfiguration, ServiceReference2.AudioSourceConfiguration, ServiceReference2.AudioEncoderConfiguration, ServiceReference2.PTZConfiguration, ServiceReference2.MetadataConfiguration, ServiceReference2.VideoEncoderConfigurationOptions>> item in kami)
            {
                // As for trd, a null video source slot adds no lines.
                if (item.Value.Item1 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item1.GetType().GetProperties())
                    {
                        object propValue = propInfo.GetValue(item.Value.Item1);

                       

                        // A null top-level value adds nothing, matching the handling on the trd
                        // side.
                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    // The char filter keeps string's indexer from being read
                                    // without an index.
                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        // Nested values are written one per line with CRLF, in the
                                        // same format as the trd side, so the two strings can be
                                        // compared directly.
                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                    }


                }

                // The video encoder slot of a kami entry, handled as on the trd side.
                if (item.Value.Item2 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item2.GetType().GetProperties())
                    {
                        if(propInfo!=null)
                        { 
                        object propValue = propInfo.GetValue(item.Value.Item2);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        // A null nested value becomes an empty line here too, so
                                        // positions stay aligned with the trd text.
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                        }
                        

                    }
                }

                // The audio source slot of kami.
                if (item.Value.Item3 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item3.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        { 
                        object propValue = propInfo.GetValue(item.Value.Item3);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                // Values whose type exposes no public properties are written
                                // whole.
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                        }
                        

                    }
                }

                // The audio encoder slot of kami.
                if (item.Value.Item4 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item4.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        { 
                        object propValue = propInfo.GetValue(item.Value.Item4);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        // Each nested value is written as its own CRLF-terminated
                                        // line.
                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                        }
                        
                    }
                }

                // The PTZ slot of kami.
                if (item.Value.Item5 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item5.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        { 
                        object propValue = propInfo.GetValue(item.Value.Item5);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                // Leaf PTZ values are appended through concatenation.
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                        }
                        
                    }
                }

                // The metadata slot of kami.
                if (item.Value.Item6 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item6.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        { 
                        object propValue = propInfo.GetValue(item.Value.Item6);

                        if (propValue != null)
                        {
                            PropertyInfo[] propIns = propValue.GetType().GetProperties();
                            if (propIns.Count() > 0)
                            {
                                foreach (PropertyInfo propIn in propIns)
                                {

                                    if (propIn.PropertyType != typeof(char))
                                    {
                                        string attr = Convert.ToString(propIn.GetValue(propValue));


                                        // Nested metadata values are appended line by line.
                                        mediaProfile2Attrs += attr + "\r\n";

                                    }
                                }
                            }
                            else
                            {
                                mediaProfile2Attrs += propValue + "\r\n";
                            }
                        }
                        }

                    }
                }

                // The options slot, the last slot of each kami entry.
                if (item.Value.Item7 != null)
                {
                    foreach (PropertyInfo propInfo in item.Value.Item7.GetType().GetProperties())
                    {
                        if (propInfo != null)
                        {
                            object propValue = propInfo.GetValue(item.Value.Item7);

                            if (propValue != null)
                            {
                                PropertyInfo[] propIns = propValue.GetType().GetProperties();
                                if (propIns.Count() > 0)
                                {
                                    foreach (PropertyInfo propIn in propIns)
                                    {

                                        if (propIn.PropertyType != typeof(char))
                                        {
                                            string attr = Convert.ToString(propIn.GetValue(propValue));


                                            mediaProfile2Attrs += attr + "\r\n";

                                        }
                                    }
                                }
                                else
                                {
                                    // Leaf option values are appended here.
                                    mediaProfile2Attrs += propValue + "\r\n";
                                }
                            }
                        }
                    }
                }
            }

            // String == compares ordinally, character by character. Two empty strings are equal,
            // so two dictionaries that contribute no lines at all also return true.
            return mediaProfile1Attrs == mediaProfile2Attrs;
        }
    }

}
