using System;
using NordaRia.Runtime;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD mleader style entry in the mleader style table in a database.
	/// </summary>
	[Wrapper("OdDbMLeaderStyle")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.MLeaderStyle, TD_Mgd]], TD_Mgd")]
	public partial class MLeaderStyle : DBObject
	{
		public unsafe TextAttachmentType GetTextAttachmentType(LeaderDirectionType leaderDirection)
		{
		    return Module1.MLeaderStyleGetTextAttachmentType(GetImpObj(), leaderDirection);
		}

		public unsafe void SetTextAttachmentType(TextAttachmentType textAttachmentType, LeaderDirectionType leaderDirection)
		{
		    Module1.MLeaderStyleSetTextAttachmentType(GetImpObj(), textAttachmentType, leaderDirection);
		}

		internal unsafe OdDbMLeaderStyle* GetImpObj()
		{
			return (OdDbMLeaderStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal MLeaderStyle(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		// Summary:
        //     Used to determine whether the text is at the left, right or center of the leader.
        public TextAttachmentType TextAttachmentType
        {
            get
            {
                // The getter reads with UnknownLeader rather than the direction the setter picked,
                // so it may not return what was just set.
                return this.GetTextAttachmentType(LeaderDirectionType.UnknownLeader);
            }
            [System.ComponentModel.Category("Mtext")]
            set
            {
                // Values above 8 are applied to the bottom leader direction and all others to the
                // left one. For example, 9 goes to the bottom direction and 3 goes to the left.
                LeaderDirectionType leader = LeaderDirectionType.LeftLeader;
                if ((int)value > 8)
                {
                    leader = LeaderDirectionType.BottomLeader;
                }
                this.SetTextAttachmentType(value, leader);
            }
        }
    }
}
