/*
 * Callbacks that receive an object id when it is appended, modified or erased.
 */
using NordaRia.DatabaseServices;

namespace BelveNo.Utility {
    internal interface INotifyId {
        void Appended(ObjectId id);
        void Modified(ObjectId id);
        void Erased(ObjectId id);
    }
}
