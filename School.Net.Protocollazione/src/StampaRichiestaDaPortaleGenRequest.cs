/*
 * Bundles the inputs for a print request, fixed at construction: a template path, a data object, a
 * merge field name, a base path and an output file name.
 */
namespace School.Net.Protocollazione
{
    public class StampaRichiestaDaPortaleGenRequest
    {
        //struttura base dei dati in input
        public string pathTemplate { get; private set; }
        /// <summary>
        /// Typed as object, so any value, including null, is accepted.
        /// </summary>
        public object item { get; private set; }
        public string mergeFieldName { get; private set; }
        public string pathBase { get; private set; }
        public string fileStampa { get; private set; }

        public StampaRichiestaDaPortaleGenRequest(string _pathTemplate, object _item, string _mergeFieldName, string _pathBase, string _fileStampa)
        {
            pathTemplate = _pathTemplate;
            item = _item;
            mergeFieldName = _mergeFieldName;
            pathBase = _pathBase;
            fileStampa = _fileStampa;
        }
    }
}
