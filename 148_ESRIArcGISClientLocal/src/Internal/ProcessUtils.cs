using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client.Local.Internal
{
    internal static class ProcessUtils
    {
        // Used to identify the hierarchy of parent-child relationships within a process.
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_BASIC_INFORMATION
        {
            public Int32 ExitStatus;
            public IntPtr PebBaseAddress;
            public UIntPtr AffinityMask;
            public Int32 BasePriority;
            public UIntPtr UniqueProcessId;
            public UIntPtr InheritedFromUniqueProcessId;
        };

        [DllImport("kernel32.dll")]
        private static extern bool TerminateProcess(UInt32 hProcess, Int32 exitCode);

        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr hProcess, int processInformationClass,
            ref PROCESS_BASIC_INFORMATION processBasicInformation, uint processInformationLength, out uint returnLength);

        /// <summary>
        /// Returns null for system processes of if parent process has already exited.
        /// </summary>
        /// <param name="p">Ideally, a process that has been requested with the right access rights and that has a UniqueProcessId reference, but those can be usually produced by functions such as Process.GetProcesses.</param>
        /// <returns></returns>
        public static uint? GetParentProcessId(Process p)
        {
            var pbi = new PROCESS_BASIC_INFORMATION();
            uint dummy;
            try
            {
                // Information class 0 is ProcessBasicInformation. The returned status is not
                // checked; null comes only from exceptions, such as reading Handle on an exited or
                // inaccessible process.
                NtQueryInformationProcess(p.Handle, 0, ref pbi, (uint)Marshal.SizeOf(pbi), out dummy);
                return (uint)pbi.InheritedFromUniqueProcessId.ToUInt64();
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Kills a process' descendents, then itself.
        ///
        ///    It is a heavy-handed way of stopping a process which is unresponsive to
        /// more elegant ways of killing it. Processes are in effect
        /// ripped-out from running, with all their IO possibly still
        /// flushing to the filesystem.
        /// 
        ///    There is a risk that since we are killing parents first, the process we
        /// are looking for i.e. the child of the parent we just killed will no
        /// longer be in the process table and we won't be able to find it.
        /// </summary>
        /// <param name="rootProcess"></param>
        /// <param name="exitCode"></param>
        public static void TerminateProcessTree(Process rootProcess, int exitCode)
        {
            // The whole tree map is built before the first kill. An exception from Kill is not
            // caught and ends the loop before the root is terminated. The root is ended with
            // TerminateProcess so the caller's exit code is used.
            var descendentProcesses = GetDescendentProcesses(rootProcess);

            foreach (var childProcess in descendentProcesses)
            {
                childProcess.Kill();
            }
            // Finally, we are ready to kill the root process as well.
            TerminateProcess((uint)(IntPtr)rootProcess.Handle, exitCode);
        }

        /// <summary>
        /// Yields the descendents of a process, depth first, using a map of
        /// parent process IDs to their child processes. Each visited entry is
        /// removed from the map so that no process is visited twice.
        /// </summary>
        /// <param name="process"></param>
        /// <param name="children"></param>
        /// <returns></returns>
        public static IEnumerable<Process> GetDescendentProcesses(Process process, Dictionary<uint,List<Process>> children)
        {
            uint parentProcessId = (uint)(process.Id);
            // The caller's map is changed while enumerating, so enumerating a second time with the
            // same map yields nothing.
            if (children.ContainsKey(parentProcessId))
            {
                var childrenOfProcess = children[parentProcessId];
                // An entry is removed before its children are visited, so a loop in the parent
                // links cannot recurse forever.
                children.Remove(parentProcessId);
                foreach (var childOfProcess in childrenOfProcess)
                {
                    // Each child is yielded before its own descendants. For example, map
                    // {100:[200,300], 200:[400]} with root 100 yields 200, 400, 300.
                    yield return childOfProcess;
                    foreach (Process descendent in GetDescendentProcesses(childOfProcess, children))
                    {
                        yield return descendent;
                    }
                }
            }
        }

        /// <summary>
        /// This is an iterator, so the process snapshot is taken when enumeration starts, not when
        /// the method is called.
        /// </summary>
        public static IEnumerable<Process> GetDescendentProcesses(Process serverProcess)
        {
            Dictionary<uint, List<Process>> children = new Dictionary<uint, List<Process>>();
            // Start with the process we have been passed.               
            
            // Compose the tree by finding, building and attaching all the sub-nodes with the Parent Process IDs we know.
            var processes = Process.GetProcesses();
            foreach (var process in processes)
            {
                // Only null when has exited or is a privileges issue we can't use to access the parent info.
                var parentProcessId = GetParentProcessId(process);
                // A process whose parent cannot be read is left out, so nothing below it is found
                // through it.
                if (parentProcessId != null)
                {
                    if (!children.ContainsKey((uint)parentProcessId))
                    {
                        children[(uint)parentProcessId] = new List<Process>();
                    }
                    children[(uint)parentProcessId].Add(process);                    
                }
            }

            // Lastly, crawl the tree.
            foreach (Process descendent in ProcessUtils.GetDescendentProcesses(serverProcess, children))
            {
                yield return descendent;
            }

        }

    }
}
