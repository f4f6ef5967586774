/*
 * Walks a LinkedTableData by row, by column or cell by cell, depending on TableEnumeratorOption
 * flags fixed at construction. Row and column modes each advance one index. Cell mode moves across
 * a row and wraps to the next, skipping cells whose state matches the read-only skip options. Both
 * indexes start at -1, and Reset returns them there.
 */
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  public sealed class LinkedTableEnumerator : TableEnumerator
  {
    public override bool MoveNext()
    {
      // Row iteration is checked first, so if both the row and column flags are set, only rows are
      // walked.
      if ((this.eOptions & TableEnumeratorOption.IterateRows) != TableEnumeratorOption.Default)
      {
        this.iRow++;
        return (this.iRow < this.cTable.NumberOfRows);
      }
      if ((TableEnumeratorOption.IterateColumns & this.eOptions) != TableEnumeratorOption.Default)
      {
        this.iCol++;
        return (this.iCol < this.cTable.NumberOfColumns);
      }
      // In cell mode on a 2-row, 3-column table, the cursor visits (0,0), (0,1), (0,2), (1,0) and
      // on to (1,2). The next step wraps to row 2, IsValidCell fails and MoveNext returns false. A
      // table with no columns fails on the first step.
      while (true)
      {
        this.iCol++;
        if (this.iRow < 0 || this.iCol >= this.cTable.NumberOfColumns)
        {
          this.iRow++;
          this.iCol = 0;
        }
        if (!this.IsValidCell())
        {
          break;
        }
        CellStates cellState = this.cTable.GetCellState(this.iRow, this.iCol);
        // A read-only cell that the options say to skip is not returned; the loop goes on to the
        // next cell instead.
        if ((TableEnumeratorOption.SkipReadOnlyContent & this.eOptions) == TableEnumeratorOption.Default || (CellStates.ContentReadOnly & cellState) == CellStates.Default)
        {
          if ((TableEnumeratorOption.SkipReadOnlyFormat & this.eOptions) == TableEnumeratorOption.Default || (CellStates.FormatReadOnly & cellState) == CellStates.Default)
          {
            return true;
          }
          continue;
        }
      }
      return false;
    }
    //---------------------------------------------------------------------------

    public override void Reset()
    {
      this.iRow = -1;
      this.iCol = -1;
    }

    //---------------------------------------------------------------------------

    private bool IsValidCell()
    {
      bool flag = false;
      // A column index outside the table is invalid, except for -1 while iterating rows, where no
      // column is in use. Row indexes are treated the same way in column mode.
      if (((this.iCol < 0) || (this.iCol >= this.cTable.NumberOfColumns)) && (((TableEnumeratorOption.IterateRows & this.eOptions) == TableEnumeratorOption.Default) || (this.iCol != -1)))
      {
        flag = true;
      }
      bool flag2 = false;
      if (((this.iRow < 0) || (this.iRow >= this.cTable.NumberOfRows)) && (((TableEnumeratorOption.IterateColumns & this.eOptions) == TableEnumeratorOption.Default) || (this.iRow != -1)))
      {
        flag2 = true;
      }
      if (!flag && !flag2)
        return true;
      else
        return false;
    }
    public LinkedTableEnumerator(LinkedTableData tab, TableEnumeratorOption eOpt)
    {
      this.iRow = -1;
      this.iCol = -1;
      this.eOptions = eOpt;
      this.cTable = tab;
    }


    private TableEnumeratorOption eOptions;
    private LinkedTableData cTable;
    private int iRow;
    private int iCol;

  }
}
