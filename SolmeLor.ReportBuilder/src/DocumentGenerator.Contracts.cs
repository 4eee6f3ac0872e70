/*
 * Declares the keys for report metadata and the contract for filling a Word template from a
 * DataSet. The contract produces DOCX or PDF output. Each format has two overloads: one returns a
 * stream, and the other writes to the given HttpResponse instead.
 */
using System.Data;
using System.IO;
using System.Web;

namespace SolmeLor.ReportBuilder
{
    public enum DocumentGeneratorMetadataFields
    {
        LogoImagePath,
        RowImagePath,
        RowImageField,
        InsertRowImageAfterField,
        OutputFileName,
        HeaderDocumentPath,
        FooterDocumentPath
    }
}

namespace SolmeLor.ReportBuilder.Services
{
    public interface IDocumentGenerator
    {
        Stream GenerateDocx(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata);
        void GenerateDocx(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata, HttpResponse response);
        Stream GeneratePdf(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata);
        void GeneratePdf(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata, HttpResponse response);
        
    }
}
