/*
 * Reads the shop node records from an XML file in App_Data into a table.
 */
namespace EvreTix.BLL {
    public class B_Node {
        public System.Data.DataTable GetAllShopNode() {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(System.Web.HttpRuntime.AppDomainAppPath + "App_Data/ShopNode.xml");
            // Throws if the XML yields no table.
            return ds.Tables[0];
        }
    }
}
