/*
 * Carries the outcome of a print request as three strings, all set once by the constructor.
 */
namespace School.Net.Protocollazione
{
    public class StampaRichiestaDaPortaleGenResponse
    {
        //struttura base dei dati in output
        public string Result { get; private set; }
        public string FilePath { get; private set; }
        public string MessageDetail { get; private set; }

        public StampaRichiestaDaPortaleGenResponse(string _result, string _filePath, string _messageDetail)
        {
            // Values are stored unchecked, so any of them may be null.
            Result = _result;
            FilePath = _filePath;
            MessageDetail = _messageDetail;
        }
    }
}
