/*
 * A tree node that carries a display name, a value, its own Guid id, an optional parent Guid and a
 * list of child nodes. A tree can therefore be expressed by nesting nodes inside nodes, or as flat
 * records linked through pid. The open flag records whether the node starts expanded.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.Model.Comm
{
    /// <summary>
    /// 树型结构
    /// </summary>
    public class ZTreeModel
    {
        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _value;

        /// <summary>
        /// 值
        /// </summary>
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        private Guid _id;

        /// <summary>
        /// ID
        /// </summary>
        public Guid id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Nullable, so a node can have no parent id at all, whereas id always holds a Guid and
        /// reads as Guid.Empty if it was never set.
        /// </summary>
        private Guid? _pid;

        /// <summary>
        /// 父ID
        /// </summary>
        public Guid? pid
        {
            get { return _pid; }
            set { _pid = value; }
        }

        private bool _open;

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool open
        {
            get { return _open; }
            set { _open = value; }
        }

        /// <summary>
        /// This field has no initializer, so nodes stays null until it is assigned; callers must
        /// check it before iterating or adding children.
        /// </summary>
        private IList<ZTreeModel> _nodes;

        /// <summary>
        /// 子节点
        /// </summary>
        public IList<ZTreeModel> nodes
        {
            get { return _nodes; }
            set { _nodes = value; }
        }
    }
}
