/*
 * Defines the settings that shape an import run, the number format they use, and the enums for
 * each choice. Almost every option is nullable, so a setting left unset stays null and can be told
 * apart from one explicitly set to a value numbered 0. NumberFormat is a class, so it is also null
 * until assigned.
 */
using Renraro.Model.ImporterStandardItems;

namespace Renraro.APIService.Model
{
	public class PApiImportSubmittedJobResult
	{
		public int JobId { get; set; }
	}

	public class PApiImportSettings
	{
		public PApiImportSettings()
		{
		}

		public string BaseFeatureName { get; set; }
		public string KeyColumnName { get; set; }
		public PApiNewItemHandling? NewItemHandling { get; set; }
		public PApiEmptyCellHandling? EmptyCellHandling { get; set; }
		public PApiUnknownSelectableValueHandling? UnknownSelectableValueHandling { get; set; }
		public PApiAmbiguousSelectableValueHandling? AmbiguousSelectableValueHandling { get; set; }
		public PApiMultiValueHandling? MultiValueHandling { get; set; }
		public PApiValidationViolationHandling? ValidationViolationHandling { get; set; }
		public PApiEmptyDataTableHandling? EmptyDataTableHandling { get; set; }
		public PApiOperatingMode? OperatingMode { get; set; }
		public PApiImportDateFormat? DateFormat { get; set; }
		public PApiNumberFormat NumberFormat { get; set; }
		/// <summary>
		/// Nullable, so null means no timeout was given.
		/// </summary>
		public int? CommandTimeout { get; set; }
	}
}

namespace Renraro.Model.ImporterStandardItems
{
	/// <summary>
	/// The values are numbered explicitly, and none is 0, the value an unset field of this enum
	/// type holds.
	/// </summary>
	public enum PApiImportDateFormat
	{
		none = 0,
		ddMMyy = 1,
		ddMMyyyy = 2,
		MMddyy = 3,
		MMddyyyy = 4,
		yyddMM = 5,
		yyMMdd = 6,
		yyyyddMM = 7,
		yyyyMMdd = 8
	}
}

namespace Renraro.APIService.Model
{
	public class PApiNumberFormat
	{
		public PApiNumberFormat()
		{
		}

		public string DecimalSeparator { get; set; }
		public string GroupSeparator { get; set; }
	}
}

namespace Renraro.Model.ImporterStandardItems
{
	/// <summary>
	/// These enums have no explicit numbers, so values count up from 0 in the order declared. For
	/// example, CreateItem is 0, IgnoreItem is 1 and Fail is 2, and reordering them changes the
	/// stored numbers.
	/// </summary>
	public enum PApiNewItemHandling
	{
		CreateItem,
		IgnoreItem,
		Fail
	}

	public enum PApiEmptyCellHandling
	{
		KeepValues,
		DeleteValues,
	}

	public enum PApiUnknownSelectableValueHandling
	{
		Create,
		Ignore,
		Fail
	}

	public enum PApiAmbiguousSelectableValueHandling
	{
		Create,
		Ignore,
		Fail
	}

	public enum PApiMultiValueHandling
	{
		Merge,
		Replace
	}

	public enum PApiValidationViolationHandling
	{
		CreateValue,
		IgnoreValue,
		Fail
	}

	public enum PApiEmptyDataTableHandling
	{
		Succeed,
		Ignore,
		Fail
	}

	/// <summary>
	/// Numbered 0 to 3 in declaration order, so Normal is 0 and ValidateOnly is 3.
	/// </summary>
	public enum PApiOperatingMode
	{
		Normal,
		QuickValidate,
		FullValidate,
		ValidateOnly
	}

}
