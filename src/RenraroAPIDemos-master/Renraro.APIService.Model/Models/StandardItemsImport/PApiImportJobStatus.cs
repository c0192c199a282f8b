/*
 * Wraps one import job status, held as a PApiImportJobStatusEnum value.
 */
using Renraro.Model.ImporterStandardItems;

namespace Renraro.APIService.Model.Models.StandardItemsImport
{
    public class PApiImportJobStatus
    {
        public PApiImportJobStatusEnum ImportJobStatus { get; set; }
    }
}
