/*
 * Declares navigation over a list-of-values result: the current row and its number, absolute and
 * relative moves, an EOF flag, and a total row count that is paired with IsTotalRowCountKnown.
 */
namespace CrystalDecisions.FenraBex.Clients.Lov
{
    public interface ILOVCursor
    {
        ILOVInfo_Constants.IRow CurrentRow
        { get; }

        int CurrentRowNumber
        { get; }

        bool IsTotalRowCountKnown
        { get; }

        int TotalRowCount
        { get; }

        void MoveFirst();

        void MoveLast();

        bool MoveNext();

        bool MovePrevious();

        bool MoveTo(int index);

        bool EOF
        { get; }
    }

}
