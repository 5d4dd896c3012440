using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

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
        public int GetCountOrder() { return Channel.GetCountOrder(); }
        public ProductResult ReadProduct(int id, int storeId) { return Channel.ReadProduct(id, storeId); }
        public OrderResult ReadOrder(int fromId) { return Channel.ReadOrder(fromId); }
        public void ChangeProductMainPrice(string productId, string price) { Channel.ChangeProductMainPrice(productId, price); }
        public void DeleteProduct(string storeId, string productId) { Channel.DeleteProduct(storeId, productId); }
        public void SetPriceAndRem(string storeId, string productId, string metaValue) { Channel.SetPriceAndRem(storeId, productId, metaValue); }
        public int InsertNewMatter(Matter matter, int userId) { return Channel.InsertNewMatter(matter, userId); }
        public void SetProductLink(int? productId) { Channel.SetProductLink(productId); }
        public void SetOrderstatus(int orderId, string status) { Channel.SetOrderstatus(orderId, status); }
    }
}
