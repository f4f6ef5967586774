using System .Drawing;
namespace NordaRia .GraphicsSystem
{

	// Token: 0x02000108 RID: 264
	public struct ViewportBorderProperties
	{
		// Token: 0x06000CBF RID: 3263 RVA: 0x0001BDF6 File Offset: 0x00019FF6
		public ViewportBorderProperties(Color color, int weight)
		{
			// The struct is immutable. A default instance has Color.Empty and a weight of 0.
			this.m_color = color;
			this.m_weight = weight;
		}

		// Token: 0x1700046E RID: 1134
		// (get) Token: 0x06000CC0 RID: 3264 RVA: 0x0001BE10 File Offset: 0x0001A010
		public Color Color
		{
			get
			{
				Color color = this.m_color;
				return color;
			}
		}

		// Token: 0x1700046F RID: 1135
		// (get) Token: 0x06000CC1 RID: 3265 RVA: 0x0001BE28 File Offset: 0x0001A028
		public int Weight
		{
			get
			{
				int weight = this.m_weight;
				return weight;
			}
		}

		// Token: 0x0400033B RID: 827
		private Color m_color;

		// Token: 0x0400033C RID: 828
		private int m_weight;
	}
}
