/*
 * A document type's id and name, as read from one server data row.
 */
namespace PelvoRix.DesktopClient.Common.Model
{
    public class DocumentTypeModel
    {
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
    }
}
