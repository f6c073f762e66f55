/*
 * Declares contracts for a reset call and for a tree model with a member count.
 */
namespace PrilaRio.dnaFusion.Silverlight {
    public interface IPollingReset {
        void Reset();
    }
    public interface IPersonnelTreeModel {
        void SetVirtualItemCount();
        int MemberCount { get; }
    }
}
