using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Mitano.Common;
using Mitano.Controls;

namespace Mitano.Model
{
    /// <summary>
    /// Writes the referenced task's results to a file, one row per result with its properties, in
    /// the chosen format.
    /// </summary>
    public class TaskSaveResults : TaskRef
    {
        string filename;
        FileFormat fileFormat = FileFormat.Xml;

        public override Type ResultType { get { return null; } }

        public override Control GetControl()
        {
            return new ControlTaskSaveResults();
        }

        [XmlAttribute]
        public string Filename
        {
            get { return filename; }
            set { UpdateField(ref filename, value, "Filename"); }
        }

        [XmlAttribute]
        public FileFormat FileFormat
        {
            get { return fileFormat; }
            set { UpdateField(ref fileFormat, value, "FileFormat"); }
        }

        /// <summary>
        /// The format as the item of its StringEnum list, for the format combo.
        /// </summary>
        [XmlIgnore]
        public KeyValuePair<Enum, string> FileFormatItem
        {
            get { return new KeyValuePair<Enum, string>(FileFormat, StringEnum.GetStringValue(FileFormat)); }
            set { if (value.Key != null) FileFormat = (FileFormat)value.Key; }
        }

        [XmlIgnore]
        public ResultWriter Writer
        {
            get { return ResultWriter.Create(FileFormat); }
        }

        public override int Run(Project Project)
        {
            var task = RefTask;
            if (task == null)
                throw new Exception(string.Format("Task {0} could not find referenced task '{1}'", Number, Ref));

            Writer.Write(Filename, task.Results);
            Status = string.Format("Saved {0} results", task.Results.Count);
            return base.Run(Project);
        }
    }

    /// <summary>
    /// Writes results in one file format. A writer with options of its own returns a
    /// ControlResultWriter from GetControl.
    /// </summary>
    public abstract class ResultWriter
    {
        public virtual Control GetControl()
        {
            return null;
        }

        public abstract void Write(string Filename, IList Results);

        public static ResultWriter Create(FileFormat Format)
        {
            switch (Format)
            {
                case FileFormat.Csv:
                    return new ResultWriterDelimited(',');
                case FileFormat.Tab:
                    return new ResultWriterDelimited('\t');
                default:
                    return new ResultWriterXml();
            }
        }

        protected static PropertyInfo[] Properties(object Result)
        {
            return Result.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        protected static string Text(PropertyInfo Property, object Result)
        {
            return Convert.ToString(Property.GetValue(Result, null), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A Results element holding one element per result, named after its type, with each property
    /// as an attribute.
    /// </summary>
    public class ResultWriterXml : ResultWriter
    {
        public override void Write(string Filename, IList Results)
        {
            using (var writer = XmlWriter.Create(Filename, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Results");
                foreach (object result in Results)
                {
                    writer.WriteStartElement(result.GetType().Name);
                    foreach (var property in Properties(result))
                        writer.WriteAttributeString(property.Name, Text(property, result));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// A header row of property names, then one row per result; a value holding the delimiter, a
    /// quote or a line break is quoted.
    /// </summary>
    public class ResultWriterDelimited : ResultWriter
    {
        char delimiter;

        public ResultWriterDelimited(char Delimiter)
        {
            delimiter = Delimiter;
        }

        public override void Write(string Filename, IList Results)
        {
            using (var writer = new StreamWriter(Filename, false, new UTF8Encoding(false)))
            {
                if (Results.Count > 0)
                {
                    var names = new List<string>();
                    foreach (var property in Properties(Results[0]))
                        names.Add(quote(property.Name));
                    writer.WriteLine(string.Join(delimiter.ToString(), names));
                }
                foreach (object result in Results)
                {
                    var values = new List<string>();
                    foreach (var property in Properties(result))
                        values.Add(quote(Text(property, result)));
                    writer.WriteLine(string.Join(delimiter.ToString(), values));
                }
            }
        }

        string quote(string value)
        {
            if (value.IndexOfAny(new[] { delimiter, '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
