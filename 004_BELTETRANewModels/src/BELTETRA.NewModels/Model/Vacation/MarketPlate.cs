/*
 * Describes one market adjustment line: a name, a type, a unit price, a total, an order detail
 * type and an adult/child flag. Each is held as a plain field behind a get/set property, and none
 * of them validates or calculates anything.
 */
namespace BELTETRA.NewModels.Model.Vacation
{
  /// <summary>
  /// This class is not marked [Serializable], so binary formatters that require the attribute will
  /// not accept it.
  /// </summary>
  public   class MarketPlate
    {
      /// <summary>
      /// 整体PID
      /// </summary>
      private long _mid=0;
      public long Mid
      {
          get { return _mid; }
          set { _mid = value; }
      }
      /// <summary>
      /// 市场调整项名称
      /// </summary>
      private string _marketname;
      public string MarketName
      {
          get { return _marketname; }
          set { _marketname = value; }
      }

      /// <summary>
      /// 市场调整项类别
      /// </summary>
      private int? _markettype = 0;
      public int? MarketType
      {
          get { return _markettype; }
          set { _markettype = value; }
      }

      /// <summary>
      /// 单价
      /// </summary>
      private decimal _mprice;
      public decimal Mprice
      {
          get { return _mprice; }
          set { _mprice = value; }
      }

      /// <summary>
      /// 总调整金额
      /// </summary>
      private decimal _mtotalprice;
      /// <summary>
      /// Stored on its own: nothing here multiplies Mprice by a count to produce this total.
      /// </summary>
      public decimal Mtotalprice
      {
          get { return _mtotalprice; }
          set { _mtotalprice = value; }
      }

      /// <summary>
      /// 市场不调整（0,1,5）市场调整（2,3,4,6）
      /// </summary>
      private int _orderdetailtype=0;
      public int OrderDetailType
      {
          get { return _orderdetailtype; }
          set { _orderdetailtype = value; }
      }

      /// <summary>
      /// 成人1儿童0
      /// </summary>
      private int _ischildren;
      /// <summary>
      /// 成人1儿童0
      /// </summary>
      public int IsChildren
      {
          // A plain int with no range check. An instance where it is never set reads 0, the value
          // the note pairs with a child.
          get { return _ischildren; }
          set { _ischildren = value; }
      }

    }
}
