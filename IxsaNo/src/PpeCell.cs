/*
 * A layout element for one table cell, backed by a row whose columns are all strings. Its
 * properties turn those strings into typed values that can be edited in a property grid, using the
 * Description attributes. Print draws nothing for a cell. Only DrawSelection gives it a look on
 * the design surface: a yellow outline when selected and a dotted gray one otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;

namespace IxsaNo
{

  class PpeCell : PpeBase
  {
    #region private members
    PrintDefDataSet.dataRow _data;
    #endregion

    #region construction
    public PpeCell(LabelDef labelDef, PrintDefDataSet.dataRow data, RectangleF location)
    {
      _labelDef = labelDef;
      _data = data;
      _location = location;
    }
    #endregion

    #region implementation
    public override DataRow GetDataRow()
    {
      return _data;
    }

    public override void Print(Graphics g)
    { 
    }

    public override string ToString()
    {
      return "Cell";
    }
    #endregion

    #region Drag & Drop
    public override void DrawSelection(Graphics g, bool selected)
    {
      // Pens.Yellow is a shared system pen and must not be disposed. Only the dotted pen created
      // here is disposed after drawing.
      Pen pen = Pens.Yellow;
      if (selected == false)
      {
        pen = new Pen(Color.Gray);
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
      }
      g.DrawRectangle(pen, Rectangle.Round(_location));
      if (selected == false) pen.Dispose();
    }
    #endregion

    #region Printing Options
    [Description("Select how many columns a cell should take up")]
    public int ColSpan
    {
      get
      {
        int num = 0;
        // Empty or non-numeric text gives a colspan of 0.
        int.TryParse(_data.colspan, out num);
        return num;
      }
      set
      {
        _data.colspan = value.ToString();
      }
    }

    [Description("Set true if you want draw the border of the cell")]
    public bool Border
    {
      get
      {
        // Only lower-case "y" counts as true, so "Y" reads as false. The setter writes "y" or "n".
        return _data.border == "y";
      }
      set
      {
        _data.border = value ? "y" : "n";
      }
    }

    [Description("Set the absolute distance from left margin")]
    public int? X
    {
      get 
      {
        // Empty or non-numeric text reads as null, meaning no absolute position. Setting null
        // stores an empty string, so the value round-trips.
        int x = 0;
        if (int.TryParse(_data.x, out x))
          return x;
        return null;
      }
      set { _data.x = (value.HasValue) ? value.ToString() : "";   }
    }

    [Description("Set the absolute distance from top margin")]
    public int? Y
    {
      get
      {
        int y = 0;
        if (int.TryParse(_data.y, out y))
          return y;
        return null;
      }
      set { _data.y = (value.HasValue) ? value.ToString() : ""; }
    }

    [Description("Alignment")]
    public ItemAlign Align
    {
      get 
      {
        if( string.IsNullOrEmpty(_data.align) )
          return ItemAlign.left;
        // Enum.Parse is case-sensitive here and throws on a name that is not in ItemAlign. The
        // setter stores the enum name, such as "left".
        return (ItemAlign)Enum.Parse(typeof(ItemAlign), _data.align); 
      }
      set { _data.align = Enum.GetName(typeof(ItemAlign), value); }
    }

    [Description("Vertical alignment")]
    public ItemVAlign VAlign
    {
      get
      {
        if( string.IsNullOrEmpty(_data.valign) )
          return ItemVAlign.top;
        // As with Align, an empty value defaults to top, and an unknown name throws.
        return (ItemVAlign)Enum.Parse(typeof(ItemVAlign), _data.valign); 
      }
      set { _data.valign = Enum.GetName(typeof(ItemVAlign), value); }
    }

    #endregion
  }
}
