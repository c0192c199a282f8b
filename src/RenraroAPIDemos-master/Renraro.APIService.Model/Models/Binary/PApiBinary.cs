/*
 * Carries a binary's Guid identifier together with its file name and its size as a long.
 */
using System;

namespace Renraro.APIService.Model.Models.StandardItemsImport
{
    public class PApiBinary
    {
        public Guid BinaryId { get; set; }
        public string FileName { get; set; }
        public long FileSize { get; set; }
    }
}
