/*
 * Lists the states of an import job with fixed numeric values, plus a class that wraps one status.
 */
namespace Renraro.Model.ImporterStandardItems
{
    public enum PApiImportJobStatusEnum
	{
        Created = 0,
		Pending = 1,
		Running = 2,
		Failed = 3,
		Warning = 4,
		Success = 5
	}
}

namespace Renraro.APIService.Model
{
	public class PApiImportJobStatus
	{
		public Renraro.Model.ImporterStandardItems.PApiImportJobStatusEnum ImportJobStatus { get; set; }
	}
}
