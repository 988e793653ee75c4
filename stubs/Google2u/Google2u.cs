// Stands in for the spreadsheet table library's two interfaces (small working replacement): the tables in src/Google2u implement them.
namespace Google2u
{
    public interface IGoogle2uDB
    {
    }

    public interface IGoogle2uRow
    {
    }
}
