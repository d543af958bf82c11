namespace VALVIREN
{
	/// <summary>
	/// 見積項目の区分値定義
	/// </summary>
    /// 
    /// <remarks>
    /// [A201708-001:対応]木箱(外寸／内寸)に対応する
    /// VALVIRENLib.cs の ESTIM_ITEM_DIVISIONを参照すること
    /// 木箱(外寸／内寸)を木拾い(WOOD)と別に設定することになったため、
    /// ここでは使用しない
    /// </remarks>
	internal class Constants
	{
		public Constants()
		{
		}

		public enum ItemType
		{
			None			= 0,
			Wood			= 1,
			Resale			= 2,
			Metal			= 3,
			Etc				= 4,
			Spacer			= 5,
		}
	}

	/// <summary>
	/// 材質の種類 (MST_MATERIAL の種類の値)
	/// </summary>
	public enum MaterialType
	{
		None			= 0,
		Wood			= 1,
		Resale			= 2,
		Metal			= 3,
	}

	/// <summary>
	/// 備考の種類 (MST_NOTE の種類の値)
	/// </summary>
	public enum NoteKind
	{
		None			= 0,
		Wood			= 1,
		Member			= 2,
		Metal			= 3,
		Etc				= 4,
	}

	/// <summary>
	/// 明細の区分 (TRN_MATERIAL / TRN_ESTIM の Division の値)
	/// </summary>
	public enum Division
	{
		/// <summary>
		/// These values are stored in the Division column, so renumbering a member changes what
		/// existing rows mean; 5 is Footer here but Spacer in ItemType.
		/// </summary>
		None			= 0,
		Wood			= 1,
		Resale			= 2,
		Metal			= 3,
		Etc				= 4,
		Footer			= 5,
	}
}
