/*
 * Keeps pending coin transactions, submits them to the REST API, and persists the ones still
 * pending as a JSON list in transactions.json under data:/Transactions. The file is loaded once in
 * the constructor and rewritten in full on each Save. Create sends one transaction. On success it
 * is removed; on failure with 401, 403, 500 or 666 it is stored for a later Checkout; on any other
 * failure it is removed. Checkout resends everything stored.
 */
namespace WELDAZO.TCraft
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TM.BalancerApi.Domain.Models.EditModels;
    using TM.BalancerApi.Domain.Models.ViewModels;
    using WELDAZO.Helpers;
    using XCraft.Craft.Controllers;
    using Newtonsoft.Json;

    public class TransactionRepository
    {
        private const string TransactionsFileName = "transactions.json";
        private const string TransactionsDirectory = "Transactions";
        private readonly string _transactionsPath;

        private readonly InMemoryTable<Guid, ITransaction> _transactions = new ();

        public TransactionRepository()
        {
            var transactionsDir = $"data:/{TransactionsDirectory}";

            // Creates the directory before the path is combined, so a later write has a folder to
            // go into.
            if (!Core.Storage.DirectoryExists(transactionsDir))
            {
                Core.Storage.CreateDirectory(transactionsDir);
            }

            _transactionsPath = Core.Storage.CombinePaths(transactionsDir, TransactionsFileName);

            Load();
        }

        public void Create(ITransaction transaction, Action<CoinsViewModel> onTransactionSuccess, Action<long> onFail)
        {
            var editModel = new CoinsEditModel
            {
                TransactionId = transaction.TransactionId.ToString(),
                Type = transaction.Type,
                Coins = transaction.Amount,
            };

            RestApiClient.Instance.RequestToAddCoins(
                editModel,
                (statusCode, response) =>
                {
                    // TryRemove does nothing when the transaction was never stored, so a
                    // first-time success leaves the file untouched.
                    TryRemove(transaction.TransactionId);
                    onTransactionSuccess(response);
                },
                (statusCode) =>
                {
                    // These codes keep the transaction for a retry and any other code drops it;
                    // onFail runs after the store has been updated in both cases.
                    switch (statusCode)
                    {
                        case 401:
                        case 403:
                        case 500:
                        case 666:
                            Put(transaction);
                            break;
                        default:
                            TryRemove(transaction.TransactionId);
                            break;
                    }

                    onFail(statusCode);
                });
        }

        public void Checkout(Action<CoinsViewModel> onTransactionSuccess, Action<long> onFail)
        {
            // GetAll returns a materialized list, so callbacks that add or remove entries while
            // requests complete do not disturb this loop.
            var transactions = GetAll();

            foreach (var transaction in transactions)
            {
                Create(transaction.Value, onTransactionSuccess, onFail);
            }
        }

        public bool Any()
        {
            return _transactions.Any();
        }

        private IEnumerable<KeyValuePair<Guid, ITransaction>> GetAll()
        {
            var transactions = _transactions.GetValues()
                .Select(v => new KeyValuePair<Guid, ITransaction>(v.Key, v.Value))
                .Where(v => v.Value != null)
                .ToList();

            return transactions;
        }

        private void Put(ITransaction transaction)
        {
            // Remove followed by Add replaces an existing entry; the file is saved only when the
            // id was new, so replacing an entry does not rewrite it.
            var contains = _transactions.Remove(transaction.TransactionId);

            _transactions.Add(transaction.TransactionId, transaction);

            if (!contains)
            {
                Save();
            }
        }

        private void Remove(Guid key)
        {
            _transactions.Remove(key);

            Save();
        }

        private void TryRemove(Guid key)
        {
            _transactions.TryGetValue(key, out var transaction);

            // A missing id returns without saving.
            if (transaction == null)
            {
                return;
            }

            Remove(transaction.TransactionId);
        }

        private void Load()
        {
            try
            {
                // With no file the table starts empty. Any read or parse error is swallowed, so a
                // damaged file leaves the table empty or holding only the entries added before the
                // failure.
                if (!Core.Storage.FileExists(_transactionsPath))
                {
                    return;
                }

                var json = Core.Storage.ReadAllText(_transactionsPath);
                var values = JsonConvert.DeserializeObject<List<Transaction>>(json);

                foreach (var transaction in values)
                {
                    _transactions.Add(transaction.TransactionId, transaction);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Save()
        {
            // Only values that are a concrete Transaction are written, so null values and other
            // ITransaction implementations are left out of the file; RawCount only sets the list's
            // starting capacity.
            var list = new List<Transaction>(_transactions.RawCount);
            list.AddRange(
                _transactions.GetValues()
                    .Select(transaction => transaction.Value as Transaction)
                    .Where(v => v != null));

            Core.Storage.WriteAllText(_transactionsPath, JsonConvert.SerializeObject(list));
        }
    }
}
