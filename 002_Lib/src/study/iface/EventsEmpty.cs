/*
 * Implements every event and log callback as a no-op. It serves where a study needs an IEvents or
 * ILog receiver but nothing should react or be recorded.
 */
using Lib.study.files;
using Lib.study.recs;
using Lib.study.roles;
using CsApp.types;

namespace Lib.study.iface
{
    public class EventsEmpty : IEvents, ILog
    {
        public void IFilesListChanged() { }
        public void IFileAdded(FileLink fl) { }

        public void IRecsListChanged() { }
        public void IRecsOrderChanged() { }
        public void IRecChanged(Rec rec) { }

        public void IRolesListChanged() { }
        public void IRoleChanged(Role role) { }

        public void IInfoChanged() { }
        public void IStudySaved() { }

        public void LogAlert(string str) { }
        public void LogError(string str) { }
        public void LogInfo(string str) { }
        public void LogDebug(string str) { }
    }
}
