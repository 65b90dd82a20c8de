/*
 * Two web user controls for a management area. The first renders shop nodes as a nested HTML list
 * on every page load: Page_Load calls BindNode, which fetches all nodes from the node business
 * layer and wraps the output of the recursive GetLI in a root item. GetLI fills the hasChild or
 * noChild template for each node. The second control only exposes a path prefix for its markup.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Profile;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Util;

public class Manage_I_ASCX_ShopNodeTree : System.Web.UI.UserControl {
    protected System.Web.UI.WebControls.Literal nodeHtml;
    
    protected System.Web.UI.HtmlControls.HtmlGenericControl Span1;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
        BindNode();
    }

    /// <summary>
    /// For each row whose ParentID equals pid, checks whether any row names it as parent. If one
    /// does, it emits the hasChild link and a hidden nested list built by recursing with that
    /// NodeID; otherwise it emits the noChild link. Example: node 1 with parent 0 and node 2 with
    /// parent 1 give an item for 1 holding a hidden list with an item for 2.
    /// </summary>
    public string GetLI(System.Data.DataTable dt, int pid = 0) {
            string str2 = "";
            // The filter compares ParentID with the number as quoted text, so pid 0 selects the
            // top-level rows.
            System.Data.DataRow[] rowArray = dt.Select("ParentID='" + pid + "'");
            for (int i = 0; i < rowArray.Length; i++) {
                str2 += "<li>";
                if (dt.Select("ParentID='" + Convert.ToInt32(rowArray[i]["NodeID"]) + "'").Length > 0) {
                    str2 += string.Format(this.hasChild, rowArray[i]["NodeID"], rowArray[i]["NodeName"]);
                    str2 += "<ul class='tvNav tvNav_ul' style='display:none;'>" + this.GetLI(dt, Convert.ToInt32(rowArray[i]["NodeID"])) + "</ul>";
                } else {
                    str2 += string.Format(this.noChild, rowArray[i]["NodeID"], rowArray[i]["NodeName"]);
                }
                str2 += "</li>";
            }
            return str2;
    }
    protected void BindNode() {
        System.Data.DataTable allShopNode = this.nodeBll.GetAllShopNode();
        // The root link opens ProductManage.aspx with no NodeID, and the top-level node items are
        // nested inside it.
        this.nodeHtml.Text = "<ul class='tvNav'><li><a  class='list1' id='a0' onclick='ShowMain(\"\",\"" + CustomerPageAction.customPath2 + "I/Shop/ProductManage.aspx\");'><span class='list_span'>全部内容</span><span class='glyphicon glyphicon-list'></span></a>" + this.GetLI(allShopNode, 0) + "</li></ul>";
    }

    protected EvreTix.BLL.B_Node nodeBll = new EvreTix.BLL.B_Node();
    /// <summary>
    /// {0} is the NodeID and {1} the NodeName. The id 'a{0}' follows the root's 'a0' pattern.
    /// </summary>
    private string hasChild = "<a href='javascript:;' id='a{0}' class='list1'><span class='list_span'>{1}</span><span class='glyphicon glyphicon-chevron-down'></span></a>";
    /// <summary>
    /// Only leaf nodes call ShowMain, passing their NodeID as a query parameter.
    /// </summary>
    private string noChild = "<a onclick='ShowMain(\"\",\"" + CustomerPageAction.customPath2 + "I/Shop/ProductManage.aspx?NodeID={0}\");'>{1}</a>";
}
public class Manage_I_ASCX_UserGuide : System.Web.UI.UserControl {
    
    protected System.Web.UI.WebControls.Button search_Btn;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    public string path = CustomerPageAction.customPath2;
    protected void Page_Load(object sender, System.EventArgs e) {
    }

}
