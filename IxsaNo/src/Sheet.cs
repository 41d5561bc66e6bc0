using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Data;

using IxsaNo.Resources;

namespace IxsaNo {
  /// <summary>
  /// A label with null rows only marks a position as taken.
  /// </summary>
  public class SheetLabel
  {
    public LabelStyle style;
    public List<DataRow> rows;
    public RectangleF clip;

    #region construction

    public SheetLabel(LabelStyle style, List<DataRow> row)
    {
      this.style = style;
      rows = row;
    }
    #endregion
  }

  public class Sheet
  {
    #region private members

    int _rows, _cols, _skipRow;
    private bool _summarize;
    #endregion

    /// <summary>
    /// A null entry is a free position; a NotAvailable label marks a skipped or reserved one.
    /// </summary>
    public SheetLabel[,] labels;

    #region construction
    public Sheet(int rows, int cols, int skipRow, bool summarize)
    {
      _rows = rows;
      _cols = cols;
      _skipRow = skipRow;
      _summarize = summarize;
      labels = new SheetLabel[rows, cols];
      Init();
    }

    /// <summary>
    /// Blocks the first _skipRow rows, none when _skipRow exceeds the row count, and with summarize
    /// reserves the first cell of the first usable row. For 8x3 with skipRow 2 and summarize, 7
    /// cells are taken and 17 free.
    /// </summary>
    private void Init()
    {
      // skip rows
      if (_skipRow <= _rows) {
        for (int row = 0 ; row < _skipRow ; row++) {
          for (int col = 0; col < _cols; col++)
            labels[row, col] = new SheetLabel(LabelStyle.NotAvailable, null);
        }
      }
      // summary address for this sheet
      if (_skipRow < _rows && _summarize)
        labels[_skipRow, 0] = new SheetLabel(LabelStyle.NotAvailable, null);
    }
     /// <summary>
     /// Clear all label forms placed on sheet
     /// </summary>
    public void Clear()
    {
      for (int row = 0 ; row < _rows ; row++) {
        for (int col = 0 ; col < _cols ; col++)
          labels[row,col] = null;
      }
      // Init runs again so the skipped rows and summary cell stay reserved after clearing.
      Init();
    }
    #endregion

    #region implementation members

    /// <summary>
    /// Count available label forms on the sheet 
    /// </summary>
    /// <returns>Numbers of label count available</returns>
    public int GetFreeCount()
    {
      int cnt = 0;
      for (int row = 0 ; row < _rows ; row++) {
        for( int col = 0 ; col < _cols ; col++ )
          if( labels[row,col] == null)
            cnt++;
      }
      return cnt;
    }

    /// <summary>
    /// Searches for free positions close together
    /// </summary>
    /// <param name="count">Number of positions required</param>
    /// <returns>List of Point selected; null the number of label not available</returns>
    public List<Point> GetFreeLabel(int count)
    {
      List<Point> ps = new List<Point>();
      
      // Fails early when the sheet lacks enough free positions in total.
      if(GetFreeCount() < count) 
        return null;

      // try search for rows
      if(_cols >= count) { 
        for (int row = 0; row < _rows; row++) {
          ps.Clear();
          for (int col = 0; col < _cols; col++) {
            if (labels[row, col] == null) {
              ps.Add(new Point(col, row));
              if (ps.Count >= count)
                return ps;
            }
          }
        }
      }

      // if not take the free positions in sequence
      ps.Clear();
      for (int row = 0 ; row < _rows ; row++) {
        for (int col = 0 ; col < _cols ; col++) {
          if (labels[row,col] == null) {
            ps.Add(new Point(col, row));
            if (ps.Count >= count)
              return ps;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Get rows QSL data placed on the sheet 
    /// </summary>
    public void GetDataRows(out List<DataRow> rows, out int countQsl, out int countAddr)
    {
      countQsl = 0;
      countAddr = 0;
      rows = new List<DataRow>();
      for (int row = 0 ; row < _rows ; row++) {
        for (int col = 0 ; col < _cols ; col++) {
          // Reserved labels have null rows and are skipped; other styles add their rows without
          // being counted.
          if (labels[row,col] != null && labels[row,col].rows != null) {
            switch (labels[row,col].style) {
              case LabelStyle.Qsl:
                countQsl++;
                break;
              case LabelStyle.Address:
                  countAddr++;
                  break;
            }
            rows.AddRange(labels[row,col].rows);
          }
        }
      }
    }
    #endregion
  }

  public class ImageCache {
    public string ImagePath;
    public int saturation;
    public int brightness;
    public Bitmap bitmap;
  }
}
