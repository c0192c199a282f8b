/*
 * Groups an import's inputs: the import file Guid, an optional nullable asset file Guid, and the
 * import settings.
 */
using System;

namespace Renraro.APIService.Model.Models.StandardItemsImport
{
    public class PApiImportParameters
    {
        public Guid ImportFileGuid { get; set; }
        public Guid? AssetFileGuid { get; set; }
        public PApiImportSettings Settings { get; set; }
    }
}
