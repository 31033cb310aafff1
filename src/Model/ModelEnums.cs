/*
 * Defines the option enumerations for the model, and most members carry StringValue text for
 * display. Several enums give explicit numbers that are not consecutive or in order. Code must not
 * assume a member's number equals its position, and existing members must keep their numbers.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Management;

using Mitano.Common;

namespace Mitano.Model
{
    /// <summary>
    /// The values are spaced ten apart rather than consecutive, so they cannot be used as list
    /// positions or array indexes.
    /// </summary>
    public enum SizeUnit
    {
        Bytes = 0,
        Kilobytes = 10,
        Megabytes = 20,
        Gigabytes = 30
    }

    public enum Comparison
    {
        [StringValue("At least")]
        AtLeast = 0,
        [StringValue("At most")]
        AtMost = 1,
        AnotherValue = 2,
        [StringValue("Exactly")]
        Exactly = 3
    }

    public enum CheckType
    {
        Created = 0,
        Modified = 1,
        Size = 2,
        Content = 3,
        Attributes = 4
    }

    public enum JumpCondition
    {
        [StringValue("All pass")]
        AllPass = 0,
        [StringValue("Any pass")]
        AnyPass = 1,
        [StringValue("All fail")]
        AllFail = 2,
        [StringValue("Any fail")]
        AnyFail = 3
    }

    public enum FileCondition
    {
        /// <summary>
        /// The shown text comes from the StringValue attribute, so Always is displayed as "All
        /// files".
        /// </summary>
        [StringValue("All files")]
        Always = 0,
        [StringValue("Only if file does not exist")]
        OnlyIfNotExists = 1,
        [StringValue("Only if file exists, and is older")]
        OnlyIfExistsAndOlder = 2,
        [StringValue("Only if file exists")]
        OnlyIfExists = 3
    }

    public enum BackupType
    {
        [StringValue("None")]
        None = 0,
        [StringValue("Copy")]
        Copy = 1,
        [StringValue("Copy with date in file name")]
        CopyWithDate = 2,
        [StringValue("Copy with date/time in file name")]
        CopyWithDateTime = 3
    }

    public enum FileFormat
    {
        Unknown = 0,
        [StringValue("XML")]
        Xml = 1,
        [StringValue("Comma separated values")]
        Csv = 2,
        [StringValue("Tab delimited")]
        Tab = 3
    }

    /// <summary>
    /// These members have no explicit numbers, so OK is 0, OKCancel is 1 and None is 2. Reordering
    /// them changes those numbers.
    /// </summary>
    public enum MessageButtons
    {
        [StringValue("OK")]
        OK,
        [StringValue("OK and Cancel")]
        OKCancel,
        [StringValue("None")]
        None,
    }

    public enum ParameterType
    {
        Number = 0,
        Counter,
        Text
    }

    public enum TaskShortPeriod
    {
        Seconds = 0,
        Minutes = 1,
        Hours = 2
    }

    /// <summary>
    /// Minutes is 0 here but 1 in TaskShortPeriod, so casting a value between the two enums changes
    /// its meaning.
    /// </summary>
    public enum TaskPeriod
    {
        Minutes = 0,
        Hours = 1,
        Days = 2,
        Weeks = 3,
        Months = 4,
        Years = 5
    }

    public enum TaskRunStatus
    {
        Undefined = 0,
        Failed = 1,
        Succeeded = 2
    }

    public enum LogRollover
    {
        None = 0,
        Date = 1,
        Execution = 2
    }

    /// <summary>
    /// Both equals Batch | Windows (1 | 2 = 3), so test membership with a bitwise AND or HasFlag
    /// rather than equality.
    /// </summary>
    [Flags]
    public enum RunMode
    {
        Batch = 1,
        Windows = 2,
        Both = 3
    }

    /// <summary>
    /// Hide, Show, Minimize, Maximize and Restore equal the Win32 ShowWindow command codes (0, 5,
    /// 6, 3, 9). HideToTaskBar is -1, outside that set.
    /// </summary>
    public enum ShowHideType
    {
        [StringValue("Hide")]
        Hide = 0,
        [StringValue("Show")]
        Show = 5,
        [StringValue("Minimize")]
        Minimize = 6,
        [StringValue("Maximize")]
        Maximize = 3,
        [StringValue("Restore")]
        Restore = 9,
        [StringValue("Minimize to Task Bar")]
        HideToTaskBar = -1
    }

    /// <summary>
    /// Levels rise with severity, so a threshold test such as level &gt;= Warning selects Warning,
    /// Error and Severe, and Off is lowest.
    /// </summary>
    public enum LogLevel
    {
        Off = 0,
        Debug = 1,       // Detailed trace information for debugging
        Trace = 2,       // Method in/out tracing
        Detail = 3,      // Very informative but not quite informational (eg records found on search)
        Information = 4, // Informative messages (eg started/stopped)
        Notice = 5,      // Not an error, but something you need to know about? (but not really important)
        Warning = 6,     // Recoverable errors, but something you need to know about
        Error = 7,       // Very serious errors that prevents this request from completing properly
        Severe = 8,      // Very serious errors that may effect other systems requests - DBMS down, etc
    }

    /// <summary>
    /// Values 0 to 8 form one group, and 100 to 103 form a separate range.
    /// </summary>
    public enum LogoffAction : uint
    {
        [StringValue("Log off")]
        Logoff = 0,
        [StringValue("Shut down")]
        ShutDown = 1,
        Reboot = 2,
        [StringValue("Power off")]
        PowerOff = 8,
        [StringValue("Close application")]
        Close = 100,
        Standby = 101,
        Hibernate = 102,
        [StringValue("Lock computer")]
        Lock = 103
    }
}
