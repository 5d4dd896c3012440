using System;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;

namespace AccWebSiteSynch.TFWCFService
{
    /// <summary>
    /// A good as the Evravik service takes it for a new product.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class Matter
    {
        [DataMember] public int xId { get; set; }
        [DataMember] public int x_ { get; set; }
        [DataMember] public string xMatterName { get; set; }
        [DataMember] public long xCustomerPrice { get; set; }
    }

    /// <summary>
    /// The products of one store, as the service's table.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class ProductResult
    {
        [DataMember] public DataTable Productdt { get; set; }
    }

    /// <summary>
    /// The orders after a given id, as the service's table.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class OrderResult
    {
        [DataMember] public DataTable Orderdt { get; set; }
    }

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "TFWCFService.IService1")]
    public interface IService1
    {
        [OperationContract] int GetCountOrder();
        [OperationContract] ProductResult ReadProduct(int id, int storeId);
        [OperationContract] OrderResult ReadOrder(int fromId);
        [OperationContract] void ChangeProductMainPrice(string productId, string price);
        [OperationContract] void DeleteProduct(string storeId, string productId);
        [OperationContract] void SetPriceAndRem(string storeId, string productId, string metaValue);
        [OperationContract] int InsertNewMatter(Matter matter, int userId);
        [OperationContract] void SetProductLink(int? productId);
        [OperationContract] void SetOrderstatus(int orderId, string status);
    }

    /// <summary>
    /// The client of the Evravik web service; its endpoint is in the program's config file.
    /// </summary>
    public class Service1Client : ClientBase<IService1>, IService1
    {
        public int GetCountOrder() { return Call(() => Channel.GetCountOrder()); }
        public ProductResult ReadProduct(int id, int storeId) { return Call(() => Channel.ReadProduct(id, storeId)); }
        public OrderResult ReadOrder(int fromId) { return Call(() => Channel.ReadOrder(fromId)); }
        public void ChangeProductMainPrice(string productId, string price) { Call(() => { Channel.ChangeProductMainPrice(productId, price); return 0; }); }
        public void DeleteProduct(string storeId, string productId) { Call(() => { Channel.DeleteProduct(storeId, productId); return 0; }); }
        public void SetPriceAndRem(string storeId, string productId, string metaValue) { Call(() => { Channel.SetPriceAndRem(storeId, productId, metaValue); return 0; }); }
        public int InsertNewMatter(Matter matter, int userId) { return Call(() => Channel.InsertNewMatter(matter, userId)); }
        public void SetProductLink(int? productId) { Call(() => { Channel.SetProductLink(productId); return 0; }); }
        public void SetOrderstatus(int orderId, string status) { Call(() => { Channel.SetOrderstatus(orderId, status); return 0; }); }

        /// <summary>
        /// Runs a call outside the form's synchronization context: Mono's channel completes its
        /// request through the context, which the waiting form's thread would never let run.
        /// </summary>
        private static T Call<T>(Func<T> call)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try { return call(); }
            finally { SynchronizationContext.SetSynchronizationContext(context); }
        }
    }
}
