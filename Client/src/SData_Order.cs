using AlleFen;
using soldaNia.dorlaRia.centerServer.protos;

public class SData_Order
{
    /// <summary>
    /// The rows of the payment table for one platform, in table order.
    /// </summary>
    public QHList<QH_Data_Payment> GetPaymentList(PlatformType platform)
    {
        QHList<QH_Data_Payment> list = new QHList<QH_Data_Payment>();
        QHDictionary<int, QH_Data_Payment> dict = TableManager.Instance.TablePayment.Datas();
        for (int i = 0; i < dict.keyList.Count; i++)
        {
            if (dict[dict.keyList[i]].Platform == (int)platform)
            {
                list.Add(dict[dict.keyList[i]]);
            }
        }
        return list;
    }
}
