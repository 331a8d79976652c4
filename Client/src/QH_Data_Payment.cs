/// <summary>
/// A payment table row; SData_Order.GetPaymentList keeps rows whose Platform matches.
/// </summary>
public class QH_Data_Payment
{
    public int Id;
    public int Platform;
    public string GoodName;
}
