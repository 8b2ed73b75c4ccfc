/*
 * Parameter entity for the Proc_ExportOutboundScanList stored procedure, built on SPPagingEntity
 * and carrying one DataTable, ImportOrderNoTable.
 */
namespace Beyond.Entity.ProParam
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;
    using System.Data;

    [StoredProcedureMapping(Name="Proc_ExportOutboundScanList"), Serializable]
    public class Proc_ExportOutboundScanListParam : SPPagingEntity
    {
        private DataTable _ImportOrderNoTable;

        public DataTable ImportOrderNoTable
        {
            get => 
                this._ImportOrderNoTable;
            set
            {
                DataTable _ImportOrderNoTable = this._ImportOrderNoTable;
                this._ImportOrderNoTable = value;
                // There is no equality check here. Every assignment, even of the same table or
                // null, calls OnMappingPropertyChanged, and OnPropertyChanged is never raised.
                base.OnMappingPropertyChanged("ImportOrderNoTable", _ImportOrderNoTable, this._ImportOrderNoTable);
            }
        }
    }
}
