/*
 * Declares COM interop for the Windows Task Scheduler interfaces. ITaskScheduler enumerates,
 * creates, opens, adds and deletes named work items, while IScheduledWorkItem and its extension
 * ITask read and write one item's triggers, run times, account, command line and flags. Every
 * method is PreserveSig, so each call returns its HRESULT as an int that the caller must test, and
 * no exception is raised. SYSTEMTIME carries dates across the boundary, TASK_FLAGS values are
 * combined for SetFlags, and WORK_ITEM_STATUS names the codes GetStatus reports. Method order in
 * each interface is the native vtable order and must not change.
 */
using System;
using System.Runtime.InteropServices;

namespace FileToolsGUI
{
    /// <summary>
    /// Eight 16-bit fields in sequential order give the 16-byte Win32 SYSTEMTIME; reordering or
    /// resizing a field shifts every later value. Month runs from 1 to 12, and DayOfWeek counts
    /// from 0 for Sunday.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SYSTEMTIME
    {
        /// <summary>
        /// U2 marshals each signed short as an unsigned 16-bit word; all valid values, up to year
        /// 30827, fit below 32767.
        /// </summary>
        [MarshalAs( UnmanagedType.U2 )]
        short Year;
        [MarshalAs( UnmanagedType.U2 )]
        short Month;
        [MarshalAs( UnmanagedType.U2 )]
        short DayOfWeek;
        [MarshalAs( UnmanagedType.U2 )]
        short Day;
        [MarshalAs( UnmanagedType.U2 )]
        short Hour;
        [MarshalAs( UnmanagedType.U2 )]
        short Minute;
        [MarshalAs( UnmanagedType.U2 )]
        short Second;
        [MarshalAs( UnmanagedType.U2 )]
        short Milliseconds;
    }

    /// <summary>
    /// Success codes that GetStatus writes into hrStatus. That value is a uint, so it needs a cast
    /// before comparing, e.g. (WORK_ITEM_STATUS)hrStatus == SCHED_S_TASK_RUNNING.
    /// </summary>
    public enum WORK_ITEM_STATUS 
    {
        SCHED_S_TASK_READY                      = 0x00041300, 
        SCHED_S_TASK_RUNNING                    = 0x00041301, 
        SCHED_S_TASK_DISABLED                   = 0x00041302, 
        SCHED_S_TASK_HAS_NOT_RUN                = 0x00041303, 
        SCHED_S_TASK_NO_MORE_RUNS               = 0x00041304, 
        SCHED_S_TASK_NOT_SCHEDULED              = 0x00041305, 
        SCHED_S_TASK_TERMINATED                 = 0x00041306, 
        SCHED_S_TASK_NO_VALID_TRIGGERS          = 0x00041307
    }

    /// <summary>
    /// Methods are listed in native vtable order, because interop dispatches by position.
    /// PreserveSig makes each one return its HRESULT, where 0 is success and negative values are
    /// errors.
    /// </summary>
    [ComImport]
    [Guid("a6b952f0-a4b1-11d0-997d-00aa006887ec")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScheduledWorkItem
    {
        /// <summary>
        /// Returns the new trigger's index and the trigger itself as a bare IUnknown object, which
        /// the caller must cast to a trigger interface.
        /// </summary>
        [PreserveSig]
        int CreateTrigger( out ushort iTrigger, [Out(), MarshalAs( UnmanagedType.IUnknown )] out object trigger);
        [PreserveSig]
        int DeleteTrigger(ushort iTrigger);
        [PreserveSig]
        int GetTriggerCount(out ushort iTriggerCount);
        [PreserveSig]
        int GetTrigger(ushort iTrigger, [Out(), MarshalAs( UnmanagedType.IUnknown )] out object trigger);
        /// <summary>
        /// The marshaller copies LPWStr out strings here and below into managed strings and frees
        /// the native buffer, unlike the IntPtr outputs.
        /// </summary>
        [PreserveSig]
        int GetTriggerString(ushort iTrigger, [Out(), MarshalAs( UnmanagedType.LPWStr )] out string trigger);
        /// <summary>
        /// count holds the number of run times asked for, and on return the number given. The
        /// service allocates the array; the caller frees it with Marshal.FreeCoTaskMem.
        /// </summary>
        [PreserveSig]
        int GetRunTimes(ref SYSTEMTIME pstBegin, ref SYSTEMTIME pstEnd, ref ushort count, out IntPtr rgstTaskTimes);
        /// <summary>
        /// The SYSTEMTIME is passed by reference and filled in by the service.
        /// </summary>
        [PreserveSig]
        int GetNextRunTime(ref SYSTEMTIME pstNextRun);
        /// <summary>
        /// Both values are minutes in a ushort, so each is at most 65535.
        /// </summary>
        [PreserveSig]
        int SetIdleWait(ushort wIdleMinutes, ushort wDeadlineMinutes);
        [PreserveSig]
        int GetIdleWait(out ushort wIdleMinutes, out ushort wDeadlineMinutes);
        [PreserveSig]
        int Run();
        [PreserveSig]
        int Terminate();
        [PreserveSig]
        int EditWorkItem(IntPtr hParent, uint dwReserved);
        [PreserveSig]
        int GetMostRecentRunTime(out SYSTEMTIME pstLastRun);
        /// <summary>
        /// Writes the item's state as an HRESULT matching the WORK_ITEM_STATUS values, separate
        /// from the call's own return code.
        /// </summary>
        [PreserveSig]
        int GetStatus(out uint hrStatus);
        [PreserveSig]
        int GetExitCode(out uint dwExitCode);
        [PreserveSig]
        int SetComment([MarshalAs(UnmanagedType.LPWStr)]string Comment);
        [PreserveSig]
        int GetComment([MarshalAs(UnmanagedType.LPWStr)] out string Comment);
        [PreserveSig]
        int SetCreator([MarshalAs(UnmanagedType.LPWStr)]string Creator);
        [PreserveSig]
        int GetCreator([MarshalAs(UnmanagedType.LPWStr)] out string Creator);
        /// <summary>
        /// cbData gives the byte count, and as a ushort it caps the data at 65535 bytes.
        /// </summary>
        [PreserveSig]
        int SetWorkItemData(ushort cbData, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] rgbData);
        /// <summary>
        /// The service allocates the cbData bytes; the caller frees them with Marshal.FreeCoTaskMem.
        /// </summary>
        [PreserveSig]
        int GetWorkItemData(out ushort cbData, out IntPtr rgbData);
        [PreserveSig]
        int SetErrorRetryCount(ushort wRetryCount);
        [PreserveSig]
        int GetErrorRetryCount(out ushort wRetryCount);
        [PreserveSig]
        int SetErrorRetryInterval(ushort wRetryInterval);
        [PreserveSig]
        int GetErrorRetryInterval(out ushort wRetryInterval);
        /// <summary>
        /// Takes a combination of TASK_FLAGS values cast to uint.
        /// </summary>
        [PreserveSig]
        int SetFlags(uint dwFlags);
        [PreserveSig]
        int GetFlags(out uint dwFlags);
        /// <summary>
        /// The account name and password are passed as UTF-16 strings.
        /// </summary>
        [PreserveSig]
        int SetAccountInformation([MarshalAs(UnmanagedType.LPWStr)]string AccountName, [MarshalAs(UnmanagedType.LPWStr)]string Password);
        [PreserveSig]
        int GetAccountInformation( [MarshalAs(UnmanagedType.LPWStr)] out string AccountName);
    }

    /// <summary>
    /// Repeats every base method in the same order before its own, because interop does not place
    /// inherited interface methods in the vtable. Dropping or reordering the repeated block would
    /// send calls to the wrong native slots.
    /// </summary>
    [ComImport]
    [Guid("148BD524-A2AB-11CE-B11F-00AA00530503")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITask : IScheduledWorkItem
    {
        [PreserveSig]
        int CreateTrigger( out ushort iTrigger, [Out(), MarshalAs( UnmanagedType.IUnknown )] out object trigger);
        [PreserveSig]
        int DeleteTrigger(ushort iTrigger);
        [PreserveSig]
        int GetTriggerCount(out ushort iTriggerCount);
        [PreserveSig]
        int GetTrigger(ushort iTrigger, [Out(), MarshalAs(UnmanagedType.IUnknown)] out object trigger);
        [PreserveSig]
        int GetTriggerString(ushort iTrigger, [Out(), MarshalAs(UnmanagedType.LPWStr)] out string trigger);
        [PreserveSig]
        int GetRunTimes(ref SYSTEMTIME pstBegin, ref SYSTEMTIME pstEnd, ref ushort count, out IntPtr rgstTaskTimes);
        [PreserveSig]
        int GetNextRunTime(ref SYSTEMTIME pstNextRun);
        [PreserveSig]
        int SetIdleWait(ushort wIdleMinutes, ushort wDeadlineMinutes);
        [PreserveSig]
        int GetIdleWait(out ushort wIdleMinutes, out ushort wDeadlineMinutes);
        [PreserveSig]
        int Run();
        [PreserveSig]
        int Terminate();
        [PreserveSig]
        int EditWorkItem(IntPtr hParent, uint dwReserved);
        [PreserveSig]
        int GetMostRecentRunTime(out SYSTEMTIME pstLastRun);
        [PreserveSig]
        int GetStatus(out uint hrStatus);
        [PreserveSig]
        int GetExitCode(out uint dwExitCode);
        [PreserveSig]
        int SetComment([MarshalAs(UnmanagedType.LPWStr)]string Comment);
        [PreserveSig]
        int GetComment([MarshalAs(UnmanagedType.LPWStr)] out string Comment);
        [PreserveSig]
        int SetCreator([MarshalAs(UnmanagedType.LPWStr)]string Creator);
        [PreserveSig]
        int GetCreator([MarshalAs(UnmanagedType.LPWStr)] out string Creator);
        [PreserveSig]
        int SetWorkItemData(ushort cbData, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] rgbData);
        [PreserveSig]
        int GetWorkItemData(out ushort cbData, out IntPtr rgbData);
        [PreserveSig]
        int SetErrorRetryCount(ushort wRetryCount);
        [PreserveSig]
        int GetErrorRetryCount(out ushort wRetryCount);
        [PreserveSig]
        int SetErrorRetryInterval(ushort wRetryInterval);
        [PreserveSig]
        int GetErrorRetryInterval(out ushort wRetryInterval);
        [PreserveSig]
        int SetFlags(uint dwFlags);
        [PreserveSig]
        int GetFlags(out uint dwFlags);
        [PreserveSig]
        int SetAccountInformation([MarshalAs(UnmanagedType.LPWStr)] string AccountName, [MarshalAs(UnmanagedType.LPWStr)] string Password);
        [PreserveSig]
        int GetAccountInformation([MarshalAs(UnmanagedType.LPWStr)] out string AccountName);
        /// <summary>
        /// Together, the program path, its argument string and the working directory form the
        /// command the task runs.
        /// </summary>
        [PreserveSig]
        int SetApplicationName([MarshalAs(UnmanagedType.LPWStr)] string ApplicationName);
        [PreserveSig]
        int GetApplicationName([MarshalAs(UnmanagedType.LPWStr)] out string ApplicationName);
        [PreserveSig]
        int SetParameters([MarshalAs(UnmanagedType.LPWStr)] string Parameters);
        [PreserveSig]
        int GetParameters([MarshalAs(UnmanagedType.LPWStr)] out string Parameters);
        [PreserveSig]
        int SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string WorkingDirectory);
        [PreserveSig]
        int GetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] out string WorkingDirectory);
        [PreserveSig]
        int SetPriority(uint Priority);
        [PreserveSig]
        int GetPriority(out uint Priority);
        [PreserveSig]
        int SetTaskFlags(uint Flags);
        [PreserveSig]
        int GetTaskFlags(out uint Flags);
        /// <summary>
        /// The limit is in milliseconds: 72 hours is 259200000, and a uint tops out near 49.7 days.
        /// </summary>
        [PreserveSig]
        int SetMaxRunTime(uint MaxRunTimeMS);
        [PreserveSig]
        int GetMaxRunTime(out uint MaxRunTimeMS);
    }

    /// <summary>
    /// Works on named work items; Activate, Delete and IsOfType take the name of an existing item.
    /// </summary>
    [ComImport]
    [Guid("148BD527-A2AB-11CE-B11F-00AA00530503")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITaskScheduler
    {
        [PreserveSig]
        int SetTargetComputer([MarshalAs(UnmanagedType.LPWStr)] string computer);
        [PreserveSig]
        int GetTargetComputer([MarshalAs(UnmanagedType.LPWStr)] out string computer);
        /// <summary>
        /// The enumerator arrives as a bare IUnknown object and must be cast to the enumeration
        /// interface before use.
        /// </summary>
        [PreserveSig]
        int Enum([MarshalAs(UnmanagedType.IUnknown)] out object enumworkitems);
        /// <summary>
        /// riid selects which interface of the opened item is returned in obj.
        /// </summary>
        [PreserveSig]
        int Activate([MarshalAs(UnmanagedType.LPWStr)] string name, ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object obj);
        [PreserveSig]
        int Delete([MarshalAs(UnmanagedType.LPWStr)] string name);
        /// <summary>
        /// rclsid chooses the kind of item to create, and riid the interface returned for it.
        /// </summary>
        [PreserveSig]
        int NewWorkItem([MarshalAs(UnmanagedType.LPWStr)] string name, ref Guid rclsid, ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object obj);
        [PreserveSig]
        int AddWorkItem([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.IUnknown)] object obj);
        [PreserveSig]
        int IsOfType([MarshalAs(UnmanagedType.LPWStr)] string name, ref System.Guid riid);
    }

    /// <summary>
    /// Bit values meant to be ORed together; for example, TASK_FLAG_DELETE_WHEN_DONE |
    /// TASK_FLAG_HIDDEN is 0x202.
    /// </summary>
    [Flags]
    public enum TASK_FLAGS
    {
        TASK_FLAG_INTERACTIVE					= 0x1,
        TASK_FLAG_DELETE_WHEN_DONE              = 0x2,
        TASK_FLAG_DISABLED                      = 0x4,
        TASK_FLAG_START_ONLY_IF_IDLE            = 0x10,
        TASK_FLAG_KILL_ON_IDLE_END              = 0x20,
        TASK_FLAG_DONT_START_IF_ON_BATTERIES	= 0x40,
        TASK_FLAG_KILL_IF_GOING_ON_BATTERIES	= 0x80,
        TASK_FLAG_RUN_ONLY_IF_DOCKED			= 0x100,
        TASK_FLAG_HIDDEN						= 0x200,
        TASK_FLAG_RUN_IF_CONNECTED_TO_INTERNET	= 0x400,
        TASK_FLAG_RESTART_ON_IDLE_RESUME		= 0x800,
        TASK_FLAG_SYSTEM_REQUIRED				= 0x1000,
        TASK_FLAG_RUN_ONLY_IF_LOGGED_ON			= 0x2000
    }
}
