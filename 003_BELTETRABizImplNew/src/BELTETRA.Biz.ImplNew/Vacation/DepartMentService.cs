/*
 * Builds the department tree from the organisation table so it can be shown as nested tree nodes.
 * SearchDepartments starts with an empty root list, and GetTreeData calls itself once for each
 * organisation it loads. Each call runs its own query for the children of one parent, so there is
 * one database query per node. Only rows whose IsVailable equals ModelStateEnum.HasSupp.No are
 * included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// Desc:部门Service
    /// </summary>
    public class DepartMentService : BaseService<Organ>
    {
        public IList<ZTreeModel> SearchDepartments()
        {
            // Top-level organisations (ParentId null) go straight into this list, and their
            // descendants hang off each node's nodes property.
            IList<ZTreeModel> iRe = new List<ZTreeModel>();
            this.GetTreeData(iRe, null, null);
            return iRe;
        }

        private void GetTreeData(IList<ZTreeModel> childTrees, ZTreeModel ztree, Guid? parentid)
        {
            // Only the root call uses the list argument. Deeper calls attach children to
            // ztree.nodes, so a list created here for a child level is not returned.
            if (null == childTrees)
            {
                childTrees = new List<ZTreeModel>();
            }
            ZTreeModel zm = null;
            var organQueryable = _session.GetAll().Where(a => a.IsVailable == (int)ModelStateEnum.HasSupp.No);
            if (!parentid.HasValue)
            {
                // A null parentid marks the root call, which selects organisations that have no
                // parent.
                organQueryable = organQueryable.Where(a => a.ParentId == null);
            }
            else
            {
                organQueryable = organQueryable.Where(a => a.ParentId.Equals(parentid.Value));
            }
            // Materialising the query before the loop avoids keeping a query open while the
            // recursive calls issue their own queries.
            var organGroup = organQueryable.ToList();
            foreach (var organ in organGroup)
            {
                zm = new ZTreeModel();
                zm.name = organ.OrganName;
                zm.value = organ.OrganNum;
                zm.id = organ.OrganId;
                zm.pid = organ.ParentId;
                // Every node is marked open, so the client shows the tree fully expanded.
                zm.open = true;
                if (!parentid.HasValue)
                {
                    childTrees.Add(zm);
                }
                else
                {
                    // The child list is created only when a first child is found, so leaf nodes
                    // keep nodes as null.
                    if (ztree.nodes == null)
                    {
                        ztree.nodes = new List<ZTreeModel>();
                    }
                    ztree.nodes.Add(zm);
                }
                // The recursion goes depth-first: a node's whole subtree is built before its next
                // sibling is read. The depth equals the longest ParentId chain.
                this.GetTreeData(zm.nodes, zm, zm.id);
            }

        }
    }
}
