namespace School.Net.Protocollazione.Providers.Quaratec
{
    public class Enums
    {
        public enum TipoContenutoEnum
        {
            NonSpecificato
        }

        public enum ProtocollatoDaEnum
        {
            Altro
        }

        public enum TipoProtocolloEnum
        {
            Ingresso,
            Uscita
        }
    }
}
