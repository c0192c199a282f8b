/*
 * Carries the integer JobId of a submitted import job.
 */
namespace Renraro.APIService.Model.Models.StandardItemsImport
{
    public class PApiImportSubmittedJobResult
    {
        public int JobId { get; set; }
    }
}
