/*
 * Describes an import request that names its uploaded files by GUID, along with settings, plus
 * size and name metadata for a stored binary.
 */
using Renraro.Model.ImporterStandardItems;
using System;

namespace Renraro.APIService.Model
{
	public class PApiImportParameters
	{
		public Guid ImportFileGuid { get; set; }
		/// <summary>
		/// Nullable, so an import can run without an asset file.
		/// </summary>
		public Guid? AssetFileGuid { get; set; }
		public PApiImportSettings Settings { get; set; }
	}

	public class PApiBinary
	{
		public Guid BinaryId { get; set; }
		public string FileName { get; set; }
		public long FileSize { get; set; }
	}	
}
