/*
 * Draws a stock-client window chrome with GDI+: a tab outline path, a bottom status bar with index
 * quotes and a time stamp, and clickable menu buttons. BootInfo must get its size from SetParent
 * before Draw, because every bar position comes from the rectangle that SetParent computes.
 * BootInfo.Draw fills in placeholder labels for unnamed IndexDisplay entries and then asks them to
 * draw themselves. TopButton keeps a one-level dictionary of child buttons keyed by BtCommand,
 * built from UICommand data. Its CheckClick decides which button or child becomes selected, and
 * its Draw methods paint that state.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
namespace Zalsadex.WinFormUI{
  
 



   static class PathGetter
        {
        /// <summary>
        /// Builds a trapezoid with the top edge inset by slopeWidth on each side and the bottom at
        /// full width. GraphicsPath joins the end of the first line to the start of the second, and
        /// CloseFigure closes the fourth corner back to the first. For example, rect (0,0,100,20)
        /// with slope 10 gives (10,0), (90,0), (100,20), (0,20).
        /// </summary>
        public static GraphicsPath GetTabBorderPath(Rectangle rect,int slopeWidth)
            {
            GraphicsPath path=new GraphicsPath();
            Point oneLoc=new Point(rect.X + slopeWidth,rect.Y);
            Point twoLoc=new Point(rect.Right - slopeWidth,rect.Y);
            Point threeLoc=new Point(rect.Right,rect.Bottom);
            Point fourLoc=new Point(rect.X,rect.Bottom);
            path.AddLine(oneLoc,twoLoc);
            path.AddLine(threeLoc,fourLoc);
            path.CloseFigure();
            return path;
            }
        }
    /// <summary>
    /// Status bar along the bottom of a parent area, fixed at hight pixels tall, showing index
    /// quotes, an image and startTime.
    /// </summary>
    public class BootInfo{
        public Point location=new Point(0,0);
        private const int hight=40;
        private Size size=new Size(0,0);
        private Size parentsize=new Size(10,10);
        /// <summary>
        /// The four displays start with empty names, so updateIndexDisplay gives them zero values
        /// and default labels until SetIndexs replaces them.
        /// </summary>
        private IndexDisplay shid=new IndexDisplay();
        private IndexDisplay szid=new IndexDisplay();
        private IndexDisplay zxid=new IndexDisplay();
        private IndexDisplay cyid=new IndexDisplay();
        private DateTime startTime=DateTime.Now;
        private Rectangle bordRec=new Rectangle();
        public Rectangle statubarRec=new Rectangle();
        public List<String> info=new List<string>();
        private Font txtFont=Model.SysColor.Fonts[Model.SysColor.FontName.普通文字];
        /// <summary>
        /// Sets the time drawn at the right end of the bar. Until this is called, the bar shows the
        /// time the object was created.
        /// </summary>
        public void setDate(DateTime dt){
           startTime=dt;
        }
        /// <summary>
        /// Resets only the displays whose name is empty, so a named display keeps its values. Draw
        /// calls this each time, which means objects passed to SetIndexs can be changed in place.
        /// </summary>
        public void updateIndexDisplay(){
        if(shid.name.Length==0){
          shid.Close=0;
          shid.Last=0;
          shid.Vol=0;
          shid.Rate=0;
          shid.name="上证";
          }
        if(szid.name.Length==0){
          szid.Close=0;
          szid.Last=0;
          szid.Vol=0;
          szid.Rate=0;
          szid.name="深证";
          }
        if(zxid.name.Length==0){
          zxid.Close=0;
          zxid.Last=0;
          zxid.Vol=0;
          zxid.Rate=0;
          zxid.name="中小";
          }
        if(cyid.name.Length==0){
          cyid.Close=0;
          cyid.Last=0;
          cyid.Vol=0;
          cyid.Rate=0;
          cyid.name="创业";
          }
        
        }
        /// <summary>
        /// Reads exactly elements 0 to 3 and keeps the references, not copies. An array shorter
        /// than four throws IndexOutOfRangeException. A null element fails later, when
        /// updateIndexDisplay reads its name.
        /// </summary>
        public void SetIndexs(IndexDisplay[] idxs){
        this.shid=idxs[0];
        this.szid=idxs[1];
        this.zxid=idxs[2];
        this.cyid=idxs[3];
        }
        /// <summary>
        /// Pins the bar to the bottom edge of the client size. For example, 800x600 gives location
        /// (0,560) and an 800x40 rectangle. Without this call the rectangles stay empty and
        /// size.Width is 0, so the image lands at x = -30.
        /// </summary>
        public void SetParent(Size cs)
        {
            parentsize=cs;
            this.location=new Point(0,cs.Height-hight);
            this.size=new Size(cs.Width,hight);
            bordRec=new Rectangle(this.location,new Size(cs.Width,hight));
            statubarRec=new Rectangle(new Point(0,location.Y),new Size(cs.Width,hight));

        }
        /// <summary>
        /// The background is filled first so the text and image paint over it. The labels are
        /// filled in before drawing because IndexDisplay.Draw skips a display with an empty name.
        /// Only shid and szid are drawn, 300 pixels apart.
        /// </summary>
        public void Draw(Graphics g)
        {         
          g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.窗口边框]),statubarRec);
          this.updateIndexDisplay();
          this.shid.Draw(new Point(statubarRec.Location.X+10,statubarRec.Location.Y+8),g);
          this.szid.Draw(new Point(statubarRec.Location.X+10+300,statubarRec.Location.Y+8),g);
          g.DrawImage(HelloCsharp.WinFormUI.Properties.Resources.skin ,new Point(size.Width - 30,statubarRec.Location.Y+10));
          Font font =Model.SysColor.Fonts[Model.SysColor.FontName.普通文字];
          // The 200-pixel text box starts 190 pixels from the right edge, so it reaches 10 pixels
          // past the bar.
          g.DrawString(startTime.ToString(),font,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.文字]),new RectangleF(this.size.Width-190,statubarRec.Location.Y+10,200,20));
         }
    }
    /// <summary>
    /// One quote line: a name, then the close, change, percent and scaled volume columns at fixed
    /// offsets from location, coloured by the direction of Close against Last.
    /// </summary>
    public class IndexDisplay{
          public string name="";
          public float Close;
          public float Vol;
          public float Last;
          public float Rate;
          public Font font=Model.SysColor.Fonts[Model.SysColor.FontName.普通文字];
          public void Draw(Point location ,Graphics g){
            if(this.name=="")return;
            // Substring(0,2) needs a name of at least two characters, or it throws
            // ArgumentOutOfRangeException.
            g.DrawString(name.Substring(0,2),font,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.名称]),location);
            SolidBrush riseBrush=new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.上涨字]);
            SolidBrush fallBrush=new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.下跌字]);
            SolidBrush flatBrush=new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.文字]);
            int CloseX=30;
            int CurX=105;
            int rateX=155;
            int volX=210;
            // Volume is divided by 100,000,000 before formatting. For example, Vol 250000000 is
            // shown as 2.50 followed by the suffix.
            float Vold=this.Vol/100000000;
            // Rise, fall and flat each pick a brush (上涨字, 下跌字 and 文字). If Close or Last is
            // NaN, no comparison holds and only the name is drawn.
            if(Close>Last){
               // Worked example: Close 3100 and Last 3000 give a change of 100.00, and the "0.00%"
               // format multiplies 0.0333 by 100 to show 3.33%.
               g.DrawString(Close.ToString("0.00"),font,riseBrush,new Point(location.X+CloseX,location.Y));
               g.DrawString((Close-Last).ToString("0.00"),font,riseBrush,new Point(location.X+CurX,location.Y));
               // A zero Last would divide by zero, so the rate is printed as 0.00% instead.
               if(Last!=0) 
               g.DrawString(((Close-Last)/Last).ToString("0.00%"),font,riseBrush,new Point(location.X+rateX,location.Y));
               else 
               g.DrawString((0).ToString("0.00%"),font,riseBrush,new Point(location.X+rateX,location.Y));
               g.DrawString((Vold).ToString("0.00")+"亿",font,riseBrush,new Point(location.X+volX,location.Y));
               }
            if(Close<Last){
               g.DrawString(Close.ToString("0.00"),font,fallBrush,new Point(location.X+CloseX,location.Y));
               g.DrawString((Close-Last).ToString("0.00"),font,fallBrush,new Point(location.X+CurX,location.Y));
               if(Last!=0) 
               g.DrawString(((Close-Last)/Last).ToString("0.00%"),font,fallBrush,new Point(location.X+rateX,location.Y));
               else 
               g.DrawString((0).ToString("0.00%"),font,fallBrush,new Point(location.X+rateX,location.Y));
               g.DrawString((Vold).ToString("0.00")+"亿",font,fallBrush,new Point(location.X+volX,location.Y));
               }
            // In this branch the change is always 0.00, because Close equals Last.
            if(Close==Last){
               g.DrawString(Close.ToString("0.00"),font,flatBrush,new Point(location.X+CloseX,location.Y));
               g.DrawString((Close-Last).ToString("0.00"),font,flatBrush,new Point(location.X+CurX,location.Y));
               if(Last!=0) 
               g.DrawString(((Close-Last)/Last).ToString("0.00%"),font,flatBrush,new Point(location.X+rateX,location.Y));
              else 
               g.DrawString((0).ToString("0.00%"),font,flatBrush,new Point(location.X+rateX,location.Y));
               g.DrawString(Vold.ToString("0.00")+"亿",font,flatBrush,new Point(location.X+volX,location.Y));
             }




          }
       }
    /// <summary>
    /// Menu button that can hold child buttons. The caller sets location and size, and GetRec turns
    /// them into rec. Different Draw methods serve the top bar, a side list, icon rows and child
    /// menus.
    /// </summary>
    public class TopButton{
    public bool isHover= false;
    /// <summary>
    /// One child per BtCommand; adding an existing command replaces the child, and the replacement
    /// loses its location, size and selection.
    /// </summary>
    private Dictionary<BtCommand, TopButton> ChildButton = new Dictionary<BtCommand, TopButton>();
    public string txt="";
    public Font txtFont=Model.SysColor.Fonts[Model.SysColor.FontName.报价牌];
    public Image Ico =null;
    public Image SelectIco=null;
    private Size _size;
    private Point _location;
    private Rectangle _rec;
    private bool isSelect =false;
    public BtCommand _Command = BtCommand.NULL;   
    public CommandType _Type=CommandType.ONE;
    private Font tf=Model.SysColor.Fonts[Model.SysColor.FontName.左侧菜单];
    /// <summary>
    /// Copies only the text, command and type. Location, size and icons stay at their defaults
    /// until the caller sets them.
    /// </summary>
    public TopButton(UICommand _cmd)
    {
      this.txt=_cmd.DisplayName;
      this._Command=_cmd.Cmd;
      this._Type=_cmd.Type;
    }
    /// <summary>
    /// Children added this way are always CommandType.ONE.
    /// </summary>
    public void AddChild(BtCommand bc,string name)
    {     
          if (this.ChildButton.ContainsKey(bc)) this.ChildButton[bc] = new TopButton(new UICommand(name, bc, CommandType.ONE));
          else this.ChildButton.Add(bc, new TopButton(new UICommand(name, bc, CommandType.ONE)));
    }
    /// <summary>
    /// Each child keeps its own Type. If the array repeats a command, the last entry wins.
    /// </summary>
    public void AddChild(UICommand[] ucs)
    {
          foreach (UICommand cmd in ucs)
          {
            if (this.ChildButton.ContainsKey(cmd.Cmd)) this.ChildButton[cmd.Cmd] = new TopButton(cmd);
            else this.ChildButton.Add(cmd.Cmd, new TopButton(cmd));
          }
    }
    /// <summary>
    /// Returns the live dictionary, not a copy, so changes made by the caller affect this button's
    /// children.
    /// </summary>
    public Dictionary<BtCommand, TopButton> GetChild()
    {
            return ChildButton;
    }
     public bool IsSelect{
     get { return this.isSelect; }
     set { this.isSelect = value; }
     }
    public Size size
    {
      get { return this._size; }
      set { this._size=value; }
    }
    public Point location
    {
      get { return this._location; }
      set { this._location=value; }
    }
     public Rectangle rec
    {
      get { return this._rec; }
      set { this._rec=value; }
    }
    /// <summary>
    /// The recursive call clears hover on every descendant, not just the direct children.
    /// </summary>
    public void setHover(bool state){
      
       this.isHover=state;
       foreach(TopButton t in ChildButton.Values){
        t.setHover(false);
        }

    }
    /// <summary>
    /// Also stores the result in rec, which the brush-taking DrawChild reads, so call this after
    /// changing location or size.
    /// </summary>
    public Rectangle GetRec()
    {
     this.rec=new Rectangle(this.location,this.size);
     return this.rec;
    }
    /// <summary>
    /// Treats the font's point size as the text height. For example, a 100x30 button at (0,0) with
    /// a 12pt font and width 40 gives (30, 9).
    /// </summary>
    public PointF GetTxtLoc(float width)
    {
      float top=(this.size.Height-this.txtFont.SizeInPoints)/2;
      return new PointF(this.location.X+(this.size.Width-width)/2,top+this.location.Y);
    }
    /// <summary>
    /// Returns the measured text width, truncated to int. When selected, it paints a black fill
    /// with a 3-pixel coloured strip along the bottom.
    /// </summary>
    public int DrawChild(Graphics g){

      float Width=  g.MeasureString(this.txt,this.txtFont).Width; 
      if(isSelect)
      {  
         g.FillRectangle(Brushes.Black,new Rectangle(location,size));
         g.FillRectangle(new SolidBrush(Color.FromArgb(245, 85, 35)),new Rectangle(location.X,location.Y+this.size.Height-3,this.size.Width,3));
      }
      g.DrawString(this.txt,this.txtFont,Brushes.White,this.GetTxtLoc(Width));
      return (int)Width;
    }
    /// <summary>
    /// The text sits 5 pixels from the left and is centred vertically using its measured height.
    /// </summary>
    public void DrawLeft(Graphics g){
      int left=5;
      SizeF strSize =g.MeasureString(txt,tf);
      PointF tp=new PointF(this.location.X+left,this.location.Y+(this.size.Height-strSize.Height)/2);
      if(isSelect)
      {
          g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.窗口背景]),new Rectangle(location,size));
          g.DrawString(this.txt,this.tf,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.左侧按钮文字加亮]),tp);
      }
      else
      {
          g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.窗口边框]),new Rectangle(location,size));
          g.DrawString(this.txt,this.tf,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.左侧按钮文字]),tp);
      }

    }
    /// <summary>
    /// The text starts after the icon plus 2 pixels on each side, or at 4 pixels when there is no
    /// icon. When selected, SelectIco replaces Ico and is centred by its own height. The text
    /// colour is the same in both states.
    /// </summary>
    public void DrawIco(Graphics g)
    {
      Size icoSize=new Size(0,0);
      if(Ico!=null)
      icoSize=Ico.Size;
      int  left=2+icoSize.Width+2;
      SizeF strSize =g.MeasureString(txt,tf);
      PointF tp=new PointF(this.location.X+left,this.location.Y+(this.size.Height-strSize.Height)/2);
      if(isSelect)
      {
         g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.窗口背景]),new Rectangle(location,size));
         if(this.SelectIco!=null)
         g.DrawImage(this.SelectIco,new Point(2+location.X,location.Y+(this.size.Height-this.SelectIco.Height)/2));
         g.DrawString(this.txt,this.tf,new SolidBrush(ColorTranslator.FromHtml("#c9a064")),tp);
      }
      else
      {
         g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.窗口边框]),new Rectangle(location,size));
         if(Ico!=null)
         g.DrawImage(Ico,new Point(2+location.X,location.Y+(this.size.Height-icoSize.Height)/2));
         g.DrawString(this.txt,this.tf,new SolidBrush(ColorTranslator.FromHtml("#c9a064")),tp);
      }
    }
    /// <summary>
    /// Selected takes precedence over hover, and hover over plain. The selected state draws a
    /// 3-pixel bar as wide as the text, 1 pixel below the button.
    /// </summary>
    public void Draw(Graphics g)
    {

      float Width=  g.MeasureString(this.txt,this.txtFont).Width; 
      Point txpoint=new Point(this.location.X,this.location.Y+5);
      if(isSelect)
      {
         g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.透明背景]),new Rectangle(new Point(location.X,location.Y+size.Height+1),new Size((int)Width,3)));
         g.DrawString(this.txt,this.txtFont,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.标题栏文字加亮]),new Rectangle(txpoint,this.size));
      }
      else if(this.isHover)
      {
          // GetRec here also refreshes rec as a side effect of the hover fill.
          g.FillRectangle(new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.透明背景]),this.GetRec());
          g.DrawString(this.txt,this.txtFont,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.标题栏文字加亮]),new Rectangle(txpoint,this.size));
      }
      else{
           g.DrawString(this.txt,this.txtFont,Brushes.White,new Rectangle(txpoint,this.size));
      }
    }
    /// <summary>
    /// Positions come from rec, not from location, so rec must already be set. ONE offsets the text
    /// 15 pixels from rec.X, while TWO uses a fixed x of 25. When not hovered, ONE uses
    /// txtBrushSelected and TWO uses txtBrush. Any other type draws no text, but the separator line
    /// is still drawn.
    /// </summary>
    public void DrawChild(Graphics g,SolidBrush txtBrush,SolidBrush txtBrushSelected,Font ft)
    {
      SizeF strSize =g.MeasureString(txt,ft);
      if(isHover)
      {
            if(_Type==CommandType.ONE)
            g.DrawString(this.txt,ft,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.标题栏文字加亮]),new Rectangle(new Point(this.rec.X+15,(int)(this.rec.Y+(this.rec.Height-strSize.Height)/2)),new Size(this.rec.Width,this.rec.Height)));
            if(_Type==CommandType.TWO)
            g.DrawString(this.txt,ft,new SolidBrush(Model.SysColor.Colors[Model.SysColor.ColorName.标题栏文字加亮]),new Rectangle(new Point(25,(int)(this.rec.Y+(this.rec.Height-strSize.Height)/2)),new Size(this.rec.Width,this.rec.Height)));
            
      }
      else
      {     if(_Type==CommandType.ONE)
            g.DrawString(this.txt,ft,txtBrushSelected,new Rectangle(new Point(this.rec.X+15,(int)(this.rec.Y+(this.rec.Height-strSize.Height)/2)),new Size(this.rec.Width,this.rec.Height)));
           if(_Type==CommandType.TWO)       
            g.DrawString(this.txt,ft,txtBrush,new Rectangle(new Point(25,(int)(this.rec.Y+(this.rec.Height-strSize.Height)/2)),new Size(this.rec.Width,this.rec.Height)));
      }
          // The separator spans absolute x 15 to rec.Width-15 on the bottom edge and ignores
          // rec.X.
          g.DrawLine(new Pen(ColorTranslator.FromHtml("#292929")),new Point(15,this.rec.Y+this.rec.Height),new Point(this.rec.Width-15,this.rec.Y+this.rec.Height));
    }
    /// <summary>
    /// A hit on the button itself selects it and returns its command, leaving the children
    /// untouched. Otherwise children are checked only when the button is already selected. Each
    /// child is deselected, and the one hit is selected; with overlapping hits, the last one
    /// enumerated wins. The button's own selection is never cleared here. With no hit, the result
    /// is BtCommand.NULL.
    /// </summary>
    public BtCommand CheckClick(Point p)
    {
     if(this.GetRec().Contains(p))
     {
       this.isSelect=true;
       return this._Command;
     }
     else
     {
      BtCommand bc=BtCommand.NULL;
      if(this.isSelect)
      {
        foreach(TopButton t in ChildButton.Values)
        {
          t.isSelect=false;
          if(t.GetRec().Contains(p))
           {
            t.isSelect=true;
            bc=t._Command;
           }

        }
      }
      return bc;
     }

        
    }
    }
    /// <summary>
    /// Plain data used to build a TopButton: display text, command and type. The type defaults to
    /// ONE.
    /// </summary>
    public class UICommand
    {
        public UICommand(string name,BtCommand bc,CommandType ct=CommandType.ONE)
        {
            this.Cmd=bc;
            this.DisplayName=name;
            this.Type=ct;
        }
        public BtCommand Cmd=BtCommand.NULL;
        public string DisplayName="";
        public CommandType Type=CommandType.ONE;
    }  
}
