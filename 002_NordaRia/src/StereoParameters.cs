namespace NordaRia .GraphicsSystem
{
	// Token: 0x02000081 RID: 129
	public struct StereoParameters
	{
		// Token: 0x06000720 RID: 1824 RVA: 0x0000C7F1 File Offset: 0x0000A9F1
		public StereoParameters(double magnitude, double parallax)
		{
			// Magnitude and parallax are stored as given and cannot be changed afterwards.
			this.m_magnitude = magnitude;
			this.m_parallax = parallax;
		}

		// Token: 0x1700031A RID: 794
		// (get) Token: 0x06000721 RID: 1825 RVA: 0x0000C80C File Offset: 0x0000AA0C
		public double Magnitude
		{
			get
			{
				double magnitude = this.m_magnitude;
				return magnitude;
			}
		}

		// Token: 0x1700031B RID: 795
		// (get) Token: 0x06000722 RID: 1826 RVA: 0x0000C824 File Offset: 0x0000AA24
		public double Parallax
		{
			get
			{
				double parallax = this.m_parallax;
				return parallax;
			}
		}

		// Token: 0x0400020C RID: 524
		internal double m_magnitude;

		// Token: 0x0400020D RID: 525
		internal double m_parallax;
	}
}
