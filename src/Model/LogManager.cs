/*
 * Implements a configurable logging system whose configuration is XML-serialisable. LogManager
 * holds named appenders and loggers, and GetLogger returns the first logger whose Name is a prefix
 * of the requesting type's name, falling back to a Root logger. A logger drops messages below its
 * Level and passes the rest to each appender named by its AppenderRefs; these resolve the name
 * lazily against the LogManager ancestor. Each appender checks its filters, all of which must
 * pass, then writes to the console, the system event log or a rolling file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Mitano.Common;

namespace Mitano.Model
{
    public class LogManager : AppBase<LogManager>
    {
        /// <summary>
        /// Every constructor assigns it, so it holds the most recently created instance; GetLogger
        /// creates one on demand if none exists.
        /// </summary>
        public static LogManager manager;
        /// <summary>
        /// Cached fallback logger, left out of serialisation; findRoot fills it on the first lookup
        /// that matches no named logger.
        /// </summary>
        [XmlIgnore] public Root root;

        public AppList<Appender> Appenders { get; set; }
        public AppList<Logger> Loggers { get; set; }

        public LogManager()
        {
            manager = this;
            init();
        }
        public LogManager(ITrackState Owner) : base(Owner)
        {
            manager = this;
            init();
        }

        private void init()
        {
            Appenders = new AppList<Appender>(this);
            Loggers = new AppList<Logger>(this);
        }

        public static ILog GetLogger(Type Type)
        {
            // Builds a manager owned by App.Config only when no instance has been constructed yet.
            if (manager == null)
                manager = new LogManager(App.Config);
            return manager.Get(Type);
        }

        /// <summary>
        /// Matches by prefix in list order, so for a type named TaskRunner a logger named Task wins
        /// over one named TaskRunner if Task is listed first. Loggers with an empty or null Name
        /// are never matched here.
        /// </summary>
        public ILog Get(Type Type)
        {
            foreach (var l in Loggers)
                if (!string.IsNullOrEmpty(l.Name) && Type.Name.StartsWith(l.Name))
                    return l;

            if (root == null)
                findRoot();
            return root;
        }
        /// <summary>
        /// Reuses the first Root found among the configured loggers; otherwise it creates one at
        /// Debug level and adds it to Loggers, so later lookups and a saved configuration include
        /// it.
        /// </summary>
        private void findRoot()
        {
            foreach (var l in Loggers)
            {
                if (l is Root)
                {
                    root = (Root)l;
                    return;
                }
            }
            root = new Root();
            Loggers.Add(root);
        }
    }

    #region Classes
    #region Appenders
    /// <summary>
    /// XmlInclude lets a serialised Appenders list hold all three concrete appender types.
    /// </summary>
    [XmlInclude(typeof (EventLogAppender))]
    [XmlInclude(typeof (RollingFileAppender))]
    [XmlInclude(typeof (ConsoleAppender))]
    public abstract class Appender : AppBase<Appender>, IDisposable
    {
        [XmlAttribute]
        public string Name { get; set; }
        public AppList<Filter> Filters { get; set; }

        public abstract void Write(LogLevel LogLevel, object Message);
        public abstract void Write(LogLevel LogLevel, object Message, Exception Exception);
        public abstract void WriteFormat(LogLevel LogLevel, string Format, params object[] Args);

        public virtual void Close()
        {
        }

        /// <summary>
        /// Returns false at the first failing filter, so every filter must pass; an empty Filters
        /// list lets every message through. The exception is never passed to the filters.
        /// </summary>
        protected virtual bool CheckFilters(LogLevel LogLevel, string Message, Exception Exception)
        {
            foreach (var filter in Filters)
                if (!filter.Passes(LogLevel, Message))
                    return false;

            return true;
        }

        public Appender()
        {
            Filters = new AppList<Filter>(this);
        }
        public Appender(ITrackState Owner) : base(Owner)
        {
            Filters = new AppList<Filter>(this);
        }

        /// <summary>
        /// Dispose only delegates to Close, so a using block closes the appender.
        /// </summary>
        public void Dispose()
        {
            Close();
        }
    }


    /// <summary>
    /// Refers to an appender by its Name; the Appender property resolves the reference.
    /// </summary>
    public class AppenderRef : AppBase<AppenderRef>
    {
        [XmlAttribute]
        public string Ref { get; set; }
        private Appender appender;

        [XmlIgnore]
        public Appender Appender
        {
            get
            {
                // Once found, the appender is cached. While no appender has a matching Name, the
                // search repeats on every access and the result is null.
                if (appender == null)
                {
                    // The LogManager returned by GetAncestor supplies the Appenders that are
                    // searched.
                    var manager = AppBase<LogManager>.GetAncestor(this);
                    foreach (var candidate in manager.Appenders)
                    {
                        if (candidate.Name == Ref)
                        {
                            appender = candidate;
                            break;
                        }
                    }
                }
                return appender;
            }
        }
    }
    #endregion

    #region Loggers
    [XmlInclude(typeof (Root))]
    public class Logger : AppBase<Root>, ILog
    {
        [XmlAttribute]
        public LogLevel Level { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
        /// <summary>
        /// A public field rather than a property, which XmlSerializer still serialises.
        /// </summary>
        public AppList<AppenderRef> AppenderRefs;

        public Logger()
        {
            init();
        }
        public Logger(ITrackState Owner) : base(Owner)
        {
            init();
        }

        private void init()
        {
            AppenderRefs = new AppList<AppenderRef>(this);
        }

        /// <summary>
        /// A Level of Off turns the logger off completely; otherwise a message passes when its level
        /// is not below Level. Write and WriteFormat apply the same test.
        /// </summary>
        public bool IsEnabled(LogLevel LogLevel)
        {
            return !(Level == LogLevel.Off || LogLevel < Level);
        }

        /// <summary>
        /// Messages that pass are sent to every referenced appender in list order, passing over a
        /// reference that names no appender; each appender then applies its own filters.
        /// </summary>
        public void Write(LogLevel LogLevel, object Message)
        {
            if (Level == LogLevel.Off || LogLevel < Level)
                return;

            foreach (var al in AppenderRefs)
                if (al.Appender != null)
                    al.Appender.Write(LogLevel, Message);
        }

        public void Write(LogLevel LogLevel, object Message, Exception Exception)
        {
            if (Level == LogLevel.Off || LogLevel < Level)
                return;

            foreach (var al in AppenderRefs)
                if (al.Appender != null)
                    al.Appender.Write(LogLevel, Message, Exception);
        }

        public void WriteFormat(LogLevel LogLevel, string Format, params object[] Args)
        {
            if (Level == LogLevel.Off || LogLevel < Level)
                return;

            foreach (var al in AppenderRefs)
                if (al.Appender != null)
                    al.Appender.WriteFormat(LogLevel, Format, Args);
        }
    }
    #endregion

    #region Root
    /// <summary>
    /// A Logger whose Level starts at Debug. Its Name is left unset, so Get only returns it as the
    /// fallback.
    /// </summary>
    public class Root : Logger
    {
        public Root()
        {
            init();
        }
        public Root(ITrackState Owner) : base(Owner)
        {
            init();
        }

        /// <summary>
        /// Runs after Logger's init from the base constructor, so a Root has both an AppenderRefs
        /// list and Debug level. A Level attribute in the XML is applied after construction and
        /// overrides it.
        /// </summary>
        private void init()
        {
            // default for root log
            Level = LogLevel.Debug;
        }
    }


    public class ConsoleAppender : Appender
    {
        public ConsoleAppender()
        {
        }
        public ConsoleAppender(ITrackState Owner) : base(Owner)
        {
        }

        public override void Write(LogLevel LogLevel, object Message)
        {
            Write(LogLevel, Message, null);
        }

        public override void Write(LogLevel LogLevel, object Message, Exception Exception)
        {
            // The string form feeds the filters, while the original object is what gets printed.
            string msg = Message.ToString();
            if (!CheckFilters(LogLevel, msg, Exception))
                return;
            Console.WriteLine("{0} ({1}) {2}", DateTime.Now, LogLevel.ToString(), Message);
            if (Exception != null)
            {
                Console.WriteLine("=================================================");
                Console.WriteLine("Exception {0}: {1}", Exception.GetType().ToString(), Exception.Message);
                // Inner exceptions are reported only by the innermost message, found by
                // lowestMessage.
                if (Exception.InnerException != null)
                    Console.WriteLine("    Lowest Message:\n{0}", lowestMessage(Exception));
                Console.WriteLine("    Stack Trace:\n{0}", Exception.StackTrace);
                Console.WriteLine("=================================================");
            }
        }

        public override void WriteFormat(LogLevel LogLevel, string Format, params object[] Args)
        {
            string msg = string.Format(Format, Args);
            if (!CheckFilters(LogLevel, msg, null))
                return;

            Console.WriteLine("{0} ({1}) {2}", DateTime.Now, LogLevel.ToString(), msg);
        }

        /// <summary>
        /// Follows InnerException to the end of the chain: for A wrapping B wrapping C, C's message
        /// is returned.
        /// </summary>
        private string lowestMessage(Exception exception)
        {
            if (exception.InnerException == null)
                return exception.Message;
            return lowestMessage(exception.InnerException);
        }
    }


    public class EventLogAppender : Appender
    {
        private string applicationName;
        private string logName;

        [XmlAttribute]
        public string ApplicationName
        {
            get { return applicationName; }
            set
            {
                if (applicationName == value)
                    return;
                applicationName = value;
                MakeDirty();
            }
        }
        [XmlAttribute]
        public string LogName
        {
            get { return logName; }
            set
            {
                if (logName == value)
                    return;
                logName = value;
                MakeDirty();
            }
        }

        public EventLogAppender()
        {
        }
        public EventLogAppender(ITrackState Owner) : base(Owner)
        {
        }

        /// <summary>
        /// Registers the event source each time an owner is set, using the deserialised names or
        /// their defaults.
        /// </summary>
        public override ITrackState SetOwner(ITrackState Owner)
        {
            SetLog(logName, applicationName);
            return base.SetOwner(Owner);
        }

        /// <summary>
        /// Empty values default to the Application log and the app domain's friendly name, and both
        /// are stored back into the fields before the source is checked. Any failure in the source
        /// check or creation, e.g. lacking rights to create a source, is swallowed.
        /// </summary>
        public void SetLog(string LogName, string ApplicationName)
        {
            try
            {
                if (string.IsNullOrEmpty(LogName))
                    LogName = "Application";
                if (string.IsNullOrEmpty(ApplicationName))
                    ApplicationName = AppDomain.CurrentDomain.FriendlyName;
                logName = LogName;
                applicationName = ApplicationName;

                if (!EventLog.SourceExists(ApplicationName))
                    EventLog.CreateEventSource(ApplicationName, LogName);
            }
            catch
            {
            }
        }

        public override void Write(LogLevel LogLevel, object Message)
        {
            Write(LogLevel, Message, null);
        }

        public override void Write(LogLevel LogLevel, object Message, Exception Exception)
        {
            string msg = Message.ToString();
            if (!CheckFilters(LogLevel, msg, Exception))
                return;

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} ({1}) {2}\n", DateTime.Now, LogLevel.ToString(), Message);
            if (Exception != null)
            {
                sb.AppendFormat("Exception {0}: {1}\n", Exception.GetType().ToString(), Exception.Message);
                if (Exception.InnerException != null)
                    sb.AppendFormat("    Lowest Message:\n{0}\n", lowestMessage(Exception));
                sb.AppendFormat("    Stack Trace:\n{0}\n", Exception.StackTrace);
            }
            // The message and the exception details go out together as a single event log entry
            // under applicationName; an appender given no owner takes the default names here.
            if (string.IsNullOrEmpty(applicationName))
                SetLog(logName, applicationName);
            EventLog.WriteEntry(applicationName, sb.ToString());
        }

        public override void WriteFormat(LogLevel LogLevel, string Format, params object[] Args)
        {
            string msg = string.Format(Format, Args);
            if (!CheckFilters(LogLevel, msg, null))
                return;

            if (string.IsNullOrEmpty(applicationName))
                SetLog(logName, applicationName);
            EventLog.WriteEntry(applicationName,
                string.Format("{0} ({1}) {2}", DateTime.Now, LogLevel.ToString(), msg));
        }

        private string lowestMessage(Exception exception)
        {
            if (exception.InnerException == null)
                return exception.Message;
            return lowestMessage(exception.InnerException);
        }
    }


    public class RollingFileAppender : Appender
    {
        /// <summary>
        /// Serialises file access across threads; Open and Close both touch the writer under this
        /// lock.
        /// </summary>
        private object lockLog = new object();
        protected StreamWriter writer;

        [XmlAttribute, DefaultValue("yyyy-MM-dd")]
        public string DateFormat { get; set; }
        [XmlAttribute]
        public LogRollover Rollover { get; set; }
        [XmlAttribute, DefaultValue(true)]
        public bool Append { get; set; }
        /// <summary>
        /// Zero means old log files are never deleted.
        /// </summary>
        [XmlAttribute, DefaultValue(0)]
        public int Keep { get; set; }
        [XmlAttribute]
        public string LogFile { get; set; }

        private List<Type> classes;

        /// <summary>
        /// A LogFile without a folder is kept beside the user's state file.
        /// </summary>
        private string logFile
        {
            get { return Path.Combine(Path.GetDirectoryName(App.StateFile), LogFile); }
        }

        /// <summary>
        /// When files roll over, {0} is put before the extension of a LogFile that lacks it, so
        /// app.log becomes app {0}.log; with Rollover None it is LogFile as is.
        /// </summary>
        private string logPattern
        {
            get
            {
                // insert the {0} for day format or a number
                string filename = logFile;
                if (Rollover != LogRollover.None && filename.IndexOf("{0}") < 0)
                    filename = beforeExtension(filename, "{0}");
                return filename;
            }
        }

        /// <summary>
        /// Puts Text, after a space, before the extension of the file's name: app.log and 3 give
        /// app 3.log.
        /// </summary>
        private static string beforeExtension(string Filename, string Text)
        {
            return Path.Combine(Path.GetDirectoryName(Filename),
                Path.GetFileNameWithoutExtension(Filename) + " " + Text + Path.GetExtension(Filename));
        }

        public RollingFileAppender()
        {
            init();
        }
        public RollingFileAppender(ITrackState Owner) : base(Owner)
        {
            init();
        }

        private void init()
        {
            Append = true;
            Keep = 0;
            DateFormat = "yyyy-MM-dd";
            classes = new List<Type>();
        }

        private string getFilename()
        {
            return getFilename("");
        }
        /// <summary>
        /// With Rollover None, LogFile is used as is, with a suffix before its extension when one
        /// is given. Otherwise {0} is inserted before the extension if it is absent, and {1} as
        /// well when a suffix is given. For example, app.log becomes app {0}.log, or
        /// app {0} {1}.log with a suffix. {0} is then filled with the formatted current date or
        /// the next run number.
        /// </summary>
        private string getFilename(string suffix)
        {
            if (Rollover == LogRollover.None)
                return suffix == "" ? logFile : beforeExtension(logFile, suffix);

            string filename = logPattern;

            if (suffix != "")
            {
                // insert the {1} for append numbers
                filename = beforeExtension(filename, "{1}");
            }

            switch (Rollover)
            {
                case LogRollover.Date:
                    return string.Format(filename, DateTime.Now.ToString(DateFormat), suffix);
                case LogRollover.Execution:
                    return string.Format(filename, nextNumber(), suffix);
                default:
                    return logFile; // won't happen
            }
        }

        /// <summary>
        /// Reuses the position of {0} in logPattern for each found name. The text from there to
        /// where the text after {0} begins is parsed, unparsable text counting as 0, and the
        /// highest value plus one is returned. With LogFile app {0}.log, or app.log, the files
        /// app 3.log and app 7.log give 8.
        /// </summary>
        private int nextNumber()
        {
            int i = logPattern.IndexOf("{0}");
            int max = 0;
            foreach (var f in matchingFiles())
            {
                int last = f.Length - (logPattern.Length - i - 3);
                int num = 0;
                int.TryParse(f.Substring(i, last - i), out num);
                if (num > max)
                    max = num;
            }
            return max + 1;
        }

        /// <summary>
        /// Turns {0} of logPattern into a * wildcard and lists the files in LogFile's directory
        /// that match it; app {0}.log matches app 3.log and app 12.log.
        /// </summary>
        private string[] matchingFiles()
        {
            string dir = Path.GetDirectoryName(logPattern);
            string fn = Path.GetFileName(logPattern.Replace("{0}", "*"));
            return Directory.GetFiles(dir, fn);
        }

        /// <summary>
        /// Tries the plain name first, then the suffixes - 1 up to - 999, stopping at the first
        /// file that opens. If all attempts fail, writer stays null and writes are dropped.
        /// </summary>
        public virtual void Open()
        {
            // back off to a numbered file if the file can't be opened
            for (int i = 0; i < 1000; i++)
            {
                try
                {
                    string suffix = i == 0 ? "" : string.Format("- {0}", i);
                    if (Append)
                        writer = File.AppendText(getFilename(suffix));
                    else
                        writer = new StreamWriter(getFilename(suffix));
                }
                catch
                {
                    // chug along
                    continue;
                }
                break;
            }

            // After opening, prunes matching files beyond Keep, deleting the oldest by last write
            // time; 7 files with Keep 5 deletes the two oldest. Deletion errors are ignored.
            if (Keep > 0)
            {
                string[] fs = matchingFiles();
                if (fs.Length <= Keep)
                    return;

                // Keyed by write time and then path, so files written at the same time both stay listed.
                SortedDictionary<Tuple<DateTime, string>, string> sorter =
                    new SortedDictionary<Tuple<DateTime, string>, string>();
                foreach (var f in fs)
                    sorter.Add(Tuple.Create(new FileInfo(f).LastWriteTime, f), f);
                // Number of files to delete; sorter.Values yields paths in ascending write time,
                // oldest first.
                int i = fs.Length - Keep;

                int n = 0;
                foreach (var file in sorter.Values)
                {
                    if (n >= i)
                        break;
                    n += 1;
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Flushes and releases the file; the next write reopens it through writeFile.
        /// </summary>
        public override void Close()
        {
            if (writer == null)
                return;

            lock (lockLog)
            {
                writer.Flush();
                writer.Close();
                writer = null;
            }
        }

        /// <summary>
        /// Writes each inner exception as its own line group, recursing down the whole chain,
        /// whereas the console and event log appenders report only the innermost message.
        /// </summary>
        private void handleInner(System.Exception exception)
        {
            writeFile("{0} Inner Exception {1}: {2}\n{0} Stack Trace:\n{3}", DateTime.Now,
                exception.GetType().ToString(), exception.Message, exception.StackTrace);
            if (exception.InnerException != null)
                handleInner(exception.InnerException);
        }

        /// <summary>
        /// Opens the file lazily under the lock, so the first write, or a write after Close,
        /// creates or reopens it. Write errors are swallowed and that message is lost.
        /// </summary>
        private void writeFile(string format, params object[] args)
        {
            lock (lockLog)
            {
                // deal with lock conflicts amongst assemblies
                if (writer == null)
                    Open();

                if (writer != null)
                {
                    try
                    {
                        writer.WriteLine(format, args);
                        writer.Flush();
                    }
                    catch
                    {
                    }
                }
            }
        }

        public override void Write(LogLevel LogLevel, object Message)
        {
            Write(LogLevel, Message, null);
        }

        public override void Write(LogLevel LogLevel, object Message, Exception Exception)
        {
            string msg = Message.ToString();
            if (!CheckFilters(LogLevel, msg, Exception))
                return;

            string level = LogLevel.ToString();

            if (Exception == null)
            {
                writeFile("{0} ({1}) {2} {3}", DateTime.Now, level, fileDetails(), Message);
            }
            else
            {
                // {0} repeats the timestamp on each line of the exception block.
                writeFile("{0} ({1}) {2} {3}\n{0} Exception {4}: {5}\n{0} Stack Trace:\n{6}", DateTime.Now, level,
                          fileDetails(), Message, Exception.GetType().ToString(), Exception.Message,
                          Exception.StackTrace);
            }
            if (Exception != null && Exception.InnerException != null)
                handleInner(Exception.InnerException);
        }

        public override void WriteFormat(LogLevel LogLevel, string Format, params object[] Args)
        {
            string msg = string.Format(Format, Args);
            if (!CheckFilters(LogLevel, msg, null))
                return;

            string level = LogLevel.ToString();

            writeFile("{0} ({1}) {2} {3}", DateTime.Now, level, fileDetails(), msg);
        }

        /// <summary>
        /// Walks the current stack for the first frame that has a source file name other than
        /// LogManager.cs, the logger's own, and formats it as file[line]:Type.Method:. Frames
        /// without debug symbols have no file name and are skipped; if none qualifies, the result
        /// is empty.
        /// </summary>
        private string fileDetails()
        {
            StackTrace st = new StackTrace(true);
            foreach (StackFrame sf in st.GetFrames())
            {
                string file = Path.GetFileName(sf.GetFileName());
                if (file != null && !file.Equals("LogManager.cs", StringComparison.InvariantCultureIgnoreCase))
                {
                    return string.Format("{0}[{1}]:{2}.{3}:", file, sf.GetFileLineNumber(), sf.GetMethod().DeclaringType,
                                         sf.GetMethod().Name);
                }
            }
            return "";
        }
    }
    #endregion
    #region Filter
    /// <summary>
    /// A filter only says pass or fail; the appender drops a message as soon as one filter fails.
    /// </summary>
    [XmlInclude(typeof (LevelRangeFilter))]
    [XmlInclude(typeof (DenyAllFilter))]
    [XmlInclude(typeof (StringMatchFilter))]
    public abstract class Filter : AppBase<Filter>
    {
        public Filter()
        {
        }
        public Filter(ITrackState Owner) : base(Owner)
        {
        }

        public abstract bool Passes(LogLevel LogLevel, string Message);
    }

    public class DenyAllFilter : Filter
    {
        public DenyAllFilter()
        {
        }
        public DenyAllFilter(ITrackState Owner) : base(Owner)
        {
        }

        public override bool Passes(LogLevel LogLevel, string Message)
        {
            return false;
        }
    }

    public class LevelRangeFilter : Filter
    {
        public LevelRangeFilter()
        {
        }
        public LevelRangeFilter(ITrackState Owner) : base(Owner)
        {
        }

        [XmlAttribute]
        public LogLevel LevelMin { get; set; }
        [XmlAttribute]
        public LogLevel LevelMax { get; set; }

        public override bool Passes(LogLevel LogLevel, string Message)
        {
            // Inclusive at both ends, so a message at exactly LevelMin or LevelMax passes.
            return (LogLevel >= LevelMin) && (LogLevel <= LevelMax);
        }
    }

    public class StringMatchFilter : Filter
    {
        public StringMatchFilter()
        {
        }
        public StringMatchFilter(ITrackState Owner) : base(Owner)
        {
        }

        [XmlAttribute]
        public string StringToMatch { get; set; }

        public override bool Passes(LogLevel LogLevel, string Message)
        {
            // Case-insensitive substring test on the already formatted message.
            return (Message.IndexOf(StringToMatch, StringComparison.InvariantCultureIgnoreCase) >= 0);
        }
    }

    #endregion
    #endregion
}
