/*
 * Tests check the JSON form of the import types with Newtonsoft.Json. The first test checks that
 * settings write as numeric enum values, including an explicit null for a value left unset. It
 * also checks that the parameters type under the Demo alias writes the same text. The second test
 * checks that binary, submitted-job and job-status answers read identically through both the
 * ImporterStandardItems types and the Demo types.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renraro.Model.ImporterStandardItems;
using Xunit;
using Demo = Renraro.APIService.Model.Models.StandardItemsImport;

namespace Renraro.APIService.Model.Tests
{
	public class ImportTests
	{
		/// <summary>
		/// The same Guid serves as the import file id and as the expected BinaryId when the answers
		/// are read.
		/// </summary>
		static readonly Guid FileGuid = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");

		[Fact]
		public void ImportRequestWritesItsSettings()
		{
			var settings = new PApiImportSettings
			{
				KeyColumnName = "ItemCode",
				NewItemHandling = PApiNewItemHandling.IgnoreItem,
				MultiValueHandling = PApiMultiValueHandling.Replace,
				OperatingMode = PApiOperatingMode.ValidateOnly,
				DateFormat = PApiImportDateFormat.yyyyMMdd,
				NumberFormat = new PApiNumberFormat { DecimalSeparator = ",", GroupSeparator = "." },
				CommandTimeout = 120
			};

			var json = JsonConvert.SerializeObject(new PApiImportParameters { ImportFileGuid = FileGuid, Settings = settings });

			var written = (JObject)JObject.Parse(json)["Settings"];
			// The enums are written as numbers, so one tuple checks five settings at once against
			// their expected integer values.
			Assert.Equal((1, 1, 3, 8, 120), ((int)written["NewItemHandling"], (int)written["MultiValueHandling"], (int)written["OperatingMode"], (int)written["DateFormat"], (int)written["CommandTimeout"]));
			Assert.Equal(",", (string)written["NumberFormat"]["DecimalSeparator"]);
			// EmptyCellHandling is never set, yet it appears in the output as an explicit JSON
			// null rather than being left out.
			Assert.Equal(JTokenType.Null, written["EmptyCellHandling"].Type);
			// The Demo parameters type, given the same settings object, must produce exactly the
			// same JSON text.
			Assert.Equal(json, JsonConvert.SerializeObject(new Demo.PApiImportParameters { ImportFileGuid = FileGuid, Settings = settings }));
		}

		[Fact]
		public void ImportAnswersReadInBothNamespaces()
		{
			const string binary = "{'BinaryId':'0f8fad5b-d9cb-469f-a165-70867728950e','FileName':'items.xlsx','FileSize':2048}";
			const string job = "{'JobId':42}";
			const string status = "{'ImportJobStatus':3}";

			var read = JsonConvert.DeserializeObject<PApiBinary>(binary);
			var demoRead = JsonConvert.DeserializeObject<Demo.PApiBinary>(binary);

			// The expected size is written as 2048L because FileSize is compared as a long.
			Assert.Equal((FileGuid, "items.xlsx", 2048L), (read.BinaryId, read.FileName, read.FileSize));
			Assert.Equal((FileGuid, "items.xlsx", 2048L), (demoRead.BinaryId, demoRead.FileName, demoRead.FileSize));
			Assert.Equal(42, JsonConvert.DeserializeObject<PApiImportSubmittedJobResult>(job).JobId);
			Assert.Equal(42, JsonConvert.DeserializeObject<Demo.PApiImportSubmittedJobResult>(job).JobId);
			// A status of 3 must read as Failed for both status types.
			Assert.Equal(PApiImportJobStatusEnum.Failed, JsonConvert.DeserializeObject<PApiImportJobStatus>(status).ImportJobStatus);
			Assert.Equal(PApiImportJobStatusEnum.Failed, JsonConvert.DeserializeObject<Demo.PApiImportJobStatus>(status).ImportJobStatus);
		}
	}
}
