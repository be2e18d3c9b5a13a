/*
 * Contracts for a layout record holding an id and data, and for a control that checks its layout
 * in and out through a repository manager and lists its layouts and managed children.
 */
using System.Collections.ObjectModel;

namespace TALRANIA.LayoutTools
{
    public interface ILayout
    {
        string LayoutId { get;}
        object Data{get;set;}
    }

    public interface IManagedControl
    {
        #region function for orginall
        void CheckIn();
        void Checkout();
        #endregion
        
        // reference to save the layouts of the other contaions
        Collection<ILayout> Layouts { get;}
        Collection<IManagedControl> ManagedChildren { get;}
        IRepositoryManager RepositoryManager {get;set;}

    }
}
