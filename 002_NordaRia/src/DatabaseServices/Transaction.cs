using System;



using NordaRia.Runtime;
using NordaRia.GraphicsInterface;

using System.CodeDom.Compiler;
using st = System.Threading;

using System.Runtime.CompilerServices;

using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    ///<summary>
    /// Per-operation/command state
    /// State can be none, running, or committed/aborted.
    ///</summary>
    [Wrapper("OdTransaction")]
    public partial class Transaction : RXObject
    {
        internal TransactionManager m_pTransactionManager;
        internal unsafe OdTransaction* GetImpObj()
        {
            return (OdTransaction*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The base is always constructed with autoDelete false. The real flag is applied
        /// afterward, so if setting it fails, the finally block disposes the partly built wrapper.
        /// </summary>
        protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, false)
        {
            bool bSuccess = false;
            try
            {
                AutoDelete = autoDelete;
                bSuccess = true;
            }
            finally
            {
                if (!bSuccess)
                {
                    // Runs only when the AutoDelete assignment threw.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This must be called before GetObject. Until then the manager field is null, and
        /// GetObject would fail.
        /// </summary>
        protected virtual void SetTransactionManager(TransactionManager pTransactionManager)
        {
            m_pTransactionManager = pTransactionManager;
        }

        private void CheckTopTransaction()
        {
            Transaction topTransaction = m_pTransactionManager.TopTransaction;
            if (null == topTransaction || topTransaction.UnmanagedObject != UnmanagedObject)
                throw new Runtime.Exception(ErrorStatus.NotApplicable);
        }

        /// <summary>
        /// Goes through the TransactionManager property, so derived overrides of that property
        /// apply here.
        /// </summary>
        public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            TransactionManager.AddNewlyCreatedDBObject(obj, add);
        }

        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            // Checks this transaction against the top transaction before opening anything.
            CheckTopTransaction();
            DBObject pResult = m_pTransactionManager.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
            return pResult;
        }
        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            // The three-argument overload always passes false for forceOpenOnLockedLayer.
            return GetObject(id, mode, openErased, false);
        }
        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        /// <summary>
        /// Returns a pointer to the TransactionManager for this Transaction
        /// </summary>
        public virtual TransactionManager TransactionManager { get { return m_pTransactionManager; } }

        /// <summary>
        /// Keeps what the transaction did; it must be the top transaction.
        /// </summary>
        public virtual unsafe void Commit()
        {
            CheckTopTransaction();
            Module1.TransactionCommit(GetImpObj());
        }

        /// <summary>
        /// Undoes what the transaction did; it must be the top transaction.
        /// </summary>
        public virtual unsafe void Abort()
        {
            CheckTopTransaction();
            Module1.TransactionAbort(GetImpObj());
        }

        /// <summary>
        /// Disposing a transaction that was neither committed nor aborted aborts it.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.TransactionDelete(GetImpObj());
        }
    }

    /// <summary>
    /// Reuses OdTransaction as its native type. Every override here forwards to the base behaviour
    /// unchanged.
    /// </summary>
    [Wrapper("GcTransaction")]
    public class OpenCloseTransaction : Transaction
    {
        internal unsafe OdTransaction* GetImpObj()
        {
            return (OdTransaction*)UnmanagedObject.ToPointer();
        }

        protected internal OpenCloseTransaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Its behaviour is identical to Transaction.GetObject.
        /// </summary>
        public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            DBObject pResult = base.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
            return pResult;
        }
        public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return GetObject(id, mode, openErased, false);
        }
        public override DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        public override TransactionManager TransactionManager{ get { return base.TransactionManager; }}
    }


    /// <summary>
    /// Transaction Manager...
    /// </summary>
    [Wrapper("OdDbTransactionManager")]
    public partial class TransactionManager : RXObject
    {
        internal unsafe OdDbTransactionManager* GetImpObj()
        {
            return (OdDbTransactionManager*)UnmanagedObject.ToPointer();
        }

        protected internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe Transaction TopTransaction
        {
            get
            {
                OdTransaction* transaction = Module1.TransactionManagerTopTransaction(GetImpObj());
                if (transaction == null)
                    return null;
                Transaction result = new Transaction(new IntPtr(transaction), false);
                result.m_pTransactionManager = this;
                return result;
            }
        }

        /// <summary>
        /// A new transaction, nested in the top one if there is one; the wrapper owns it.
        /// </summary>
        public virtual unsafe Transaction StartTransaction()
        {
            Transaction result = new Transaction(new IntPtr(Module1.TransactionManagerStartTransaction(GetImpObj())), true);
            result.m_pTransactionManager = this;
            return result;
        }

        public virtual unsafe void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            Module1.TransactionManagerAddNewlyCreatedDBObject(GetImpObj(), obj.GetImpObj(), add);
        }

        internal static unsafe DBObject GetObjectInternal(OdDbTransactionManager* manager, ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            OdDbObjectId nativeId;
            OdDbObject* obj = Module1.TransactionManagerGetObject(manager, id.op_Implicit(&nativeId), mode, openErased, forceOpenOnLockedLayer);
            return (DBObject)RXObject.Create(new IntPtr(obj), false);
        }

        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual unsafe DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            // Opening an object needs an active top transaction. Without one, this throws
            // NotApplicable.
            Transaction topTransaction = TopTransaction;
            if (null == topTransaction)
                throw new Runtime.Exception(ErrorStatus.NotApplicable);

            // The object is opened through the native manager, not through the top transaction
            // object.
            DBObject arx = GetObjectInternal(GetImpObj(), id, mode, openErased, forceOpenOnLockedLayer);

            return arx;
        }

        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return GetObject(id, mode, openErased, false);
        }

        /// <summary>
        /// This is a replacement for Database.GetObject when you are using a Transaction.
        /// This operation will open an DBObject that is database-resident for read or write.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }
    }
}
