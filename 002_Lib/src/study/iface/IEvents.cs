using Lib.study.files;
using Lib.study.recs;
using Lib.study.roles;

namespace Lib.study.iface
{
    /// <summary>
    /// Notifications a study sends to its host about changes in its parts.
    /// </summary>
    public interface IEvents : CsApp.types.ILog
    {
        void IFilesListChanged();
        void IFileAdded(FileLink fl);

        void IRecsListChanged();
        void IRecsOrderChanged();
        void IRecChanged(Rec rec);

        void IRolesListChanged();
        void IRoleChanged(Role role);

        void IInfoChanged();
        void IStudySaved();
    }
}
