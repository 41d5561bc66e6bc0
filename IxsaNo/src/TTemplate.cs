/*
 * Plain value type for a label page template. It holds how many labels fit per row and per column,
 * the four margins and an optimization setting. It also holds paths to the XML layouts for
 * address, single-QSO and multiple-QSO labels, plus flags for multiple QSOs, crop printing and
 * summary printing.
 */
namespace IxsaNo
{
	public struct TTemplate
	{
		public bool EnableMultipleQSO;
		public int LabelPerColumn;
		public int LabelPerRow;
		public int MarginBottom;
		public int MarginLeft;
		public int MarginRight;
		public int MarginTop;
		public string Optimization;
		public string PathXmlAddress;
		public string PathXmlMultipleQSO;
		public string PathXmlSingleQSO;
		public bool PrintCrop; 
		public bool PrintSummary;

		/// <summary>
		/// Every field must be supplied here. The parameterless default instead leaves numbers at
		/// 0, flags false and strings null.
		/// </summary>
		public TTemplate(bool EnableMultipleQSO, int LabelPerColumn, int LabelPerRow, 
			int MarginBottom, int MarginLeft, int MarginRight, int MarginTop, string Optimization,
			string PathXmlAddress, string PathXmlMultipleQSO, string PathXmlSingleQSO, 
			bool PrintCrop, bool PrintSummary)
		{
			this.EnableMultipleQSO = EnableMultipleQSO;
			this.LabelPerColumn    = LabelPerColumn;
			this.LabelPerRow       = LabelPerRow;
			this.MarginBottom      = MarginBottom;
			this.MarginLeft        = MarginLeft;
			this.MarginRight       = MarginRight;
			this.MarginTop         = MarginTop;
			this.Optimization      = Optimization;
			this.PathXmlAddress    = PathXmlAddress;
			this.PathXmlMultipleQSO= PathXmlMultipleQSO;
			this.PathXmlSingleQSO  = PathXmlSingleQSO;
			this.PrintCrop         = PrintCrop;
			this.PrintSummary      = PrintSummary;
		}
	}
}
