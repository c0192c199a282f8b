/*
 * Builds an import request whose settings name the key column, create new items, keep values on
 * empty cells, fail on unknown selectable values, and read day-month-year dates and comma
 * decimals, then prints it as indented JSON and prints a job status read from JSON.
 */
using System;
using Newtonsoft.Json;
using Renraro.APIService.Model;
using Renraro.Model.ImporterStandardItems;

var request = new PApiImportParameters
{
	ImportFileGuid = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e"),
	Settings = new PApiImportSettings
	{
		KeyColumnName = "ItemCode",
		NewItemHandling = PApiNewItemHandling.CreateItem,
		EmptyCellHandling = PApiEmptyCellHandling.KeepValues,
		UnknownSelectableValueHandling = PApiUnknownSelectableValueHandling.Fail,
		DateFormat = PApiImportDateFormat.ddMMyyyy,
		NumberFormat = new PApiNumberFormat { DecimalSeparator = ",", GroupSeparator = "." }
	}
};
Console.WriteLine(JsonConvert.SerializeObject(request, Formatting.Indented));

var status = JsonConvert.DeserializeObject<PApiImportJobStatus>("{\"ImportJobStatus\":2}");
Console.WriteLine($"Import job status: {status.ImportJobStatus}");
