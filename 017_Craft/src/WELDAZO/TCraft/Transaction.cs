using System;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A coins change as TransactionRepository stores it (JSON) until the backend accepts it.
    /// </summary>
    public class Transaction : ITransaction
    {
        public Guid TransactionId { get; set; }
        public string Type { get; set; }
        public int Amount { get; set; }
    }
}
