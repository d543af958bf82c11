/*
 * Inserts one order row by copying 46 caller-supplied values into the adapter's InsertCommand
 * parameters and executing that command directly, without going through a DataTable or DataRow.
 * Values are bound purely by position, indexes 0 to 45. Null strings and empty nullable values
 * become DBNull.Value so they reach the database as SQL NULL. The connection is opened only if
 * needed and closed afterwards only if it started out closed, so a caller that already holds an
 * open connection keeps it open. The method returns the affected-row count reported by
 * ExecuteNonQuery.
 */
namespace VALVIREN.valvirenDataSetTableAdapters {
    
    public partial class TRN_ORDERTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Each argument is written to InsertCommand.Parameters by numeric index, not by name. The
        /// order of the arguments must therefore stay aligned with the order of the parameters in
        /// that command. Reordering or adding a parameter on one side only would silently put
        /// values into the wrong columns, or throw when an index runs past the end of the
        /// collection. DataObjectMethodAttribute with true marks this as the default Insert method
        /// for data-binding designers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string OrderCode, string CustomerName, string BrandName, global::System.Nullable<decimal> ProcessManHour, global::System.Nullable<decimal> WorkStandCount, global::System.Nullable<decimal> WorkStandLength, global::System.Nullable<decimal> EnforceManHour, global::System.Nullable<decimal> HeavyEquipmentPrice, global::System.Nullable<decimal> RoofEtcPrice, global::System.Nullable<decimal> OtherEtcPrice, global::System.Nullable<decimal> SculptureOrPanelPrice, bool BMInjectionNecessity, bool CYInjectionNecessity, bool DrynessNecessity, bool PlanerNecessity, bool WorkStandNecessity, bool PaintingNecessity, global::System.Nullable<decimal> AssemblyManHour, string ConstructionName, string ConstructionNo, string EnforcementPlace, string EnforcementTrader, string DeliveryPlace, global::System.Nullable<decimal> UnitCarpenterProcess, global::System.Nullable<decimal> UnitPlaner, global::System.Nullable<decimal> UnitSander, global::System.Nullable<decimal> UnitBMInjection, global::System.Nullable<decimal> UnitCYInjection, global::System.Nullable<decimal> UnitDryness, global::System.Nullable<decimal> UnitPainting, global::System.Nullable<decimal> UnitFare, global::System.Nullable<decimal> UnitFeetCopperBoard, global::System.Nullable<decimal> UnitHotel, global::System.Nullable<decimal> UnitWorkStand, global::System.Nullable<decimal> UnitEnforcement, global::System.Nullable<decimal> UnitSculptureOrPanel, global::System.Nullable<decimal> UnitAssemblyCost, global::System.Nullable<decimal> RateProfit, global::System.Nullable<decimal> RateMultiplicationPartition, global::System.Nullable<decimal> RateConsumptionTax, global::System.Nullable<global::System.DateTime> InsertDatetime, global::System.Nullable<global::System.DateTime> UpdateDatetime, global::System.Nullable<global::System.DateTime> DeleteDatetime, string Document1, string Document2, string Document3) {
            // A parameter whose Value is a C# null is not sent as SQL NULL, so null strings are
            // replaced with DBNull.Value. An empty string is not null and is stored as an empty
            // string, not as NULL. The same null check repeats for every string argument below.
            if ((OrderCode == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(OrderCode));
            }
            if ((CustomerName == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(CustomerName));
            }
            if ((BrandName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(BrandName));
            }
            // Nullable decimals follow the inverse check: HasValue true writes the number,
            // otherwise DBNull. For example, ProcessManHour = 2.5m stores 2.5, and null stores
            // NULL. A value of 0 has HasValue true, so it is stored as 0 and not as NULL.
            if ((ProcessManHour.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((decimal)(ProcessManHour.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((WorkStandCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((decimal)(WorkStandCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((WorkStandLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(WorkStandLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((EnforceManHour.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(EnforceManHour.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // The price arguments at indexes 7 to 10 are passed through unchanged. No rounding,
            // sign check or range check happens here, so a negative or oversized value goes to the
            // database as given. Any limit on them is left to the database column.
            if ((HeavyEquipmentPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(HeavyEquipmentPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((RoofEtcPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(RoofEtcPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((OtherEtcPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(OtherEtcPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((SculptureOrPanelPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(SculptureOrPanelPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // The six flag arguments are plain bool, not nullable, so indexes 11 to 16 always
            // receive true or false and can never be NULL. A caller cannot express "unknown" for
            // these flags through this method.
            this.Adapter.InsertCommand.Parameters[11].Value = ((bool)(BMInjectionNecessity));
            this.Adapter.InsertCommand.Parameters[12].Value = ((bool)(CYInjectionNecessity));
            this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(DrynessNecessity));
            this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(PlanerNecessity));
            this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(WorkStandNecessity));
            this.Adapter.InsertCommand.Parameters[16].Value = ((bool)(PaintingNecessity));
            // AssemblyManHour sits at index 17, after the flags rather than next to the other
            // man-hour values. This placement follows the parameter order of InsertCommand and
            // must not be moved to group it with them.
            if ((AssemblyManHour.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(AssemblyManHour.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Indexes 18 to 22 are the remaining text fields, each mapped null to DBNull with the
            // same pattern. No trimming or length check is done, so an over-long value surfaces as
            // an error from ExecuteNonQuery rather than here.
            if ((ConstructionName == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(ConstructionName));
            }
            if ((ConstructionNo == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(ConstructionNo));
            }
            if ((EnforcementPlace == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(EnforcementPlace));
            }
            if ((EnforcementTrader == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(EnforcementTrader));
            }
            if ((DeliveryPlace == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(DeliveryPlace));
            }
            // Indexes 23 to 36 are the per-unit amounts, all handled with the same HasValue test.
            // Each one is independent: leaving one null stores NULL for that column only and does
            // not affect the others.
            if ((UnitCarpenterProcess.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(UnitCarpenterProcess.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((UnitPlaner.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(UnitPlaner.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((UnitSander.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(UnitSander.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((UnitBMInjection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(UnitBMInjection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((UnitCYInjection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(UnitCYInjection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((UnitDryness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(UnitDryness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((UnitPainting.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(UnitPainting.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((UnitFare.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(UnitFare.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((UnitFeetCopperBoard.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(UnitFeetCopperBoard.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((UnitHotel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(UnitHotel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((UnitWorkStand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(UnitWorkStand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((UnitEnforcement.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(UnitEnforcement.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((UnitSculptureOrPanel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(UnitSculptureOrPanel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((UnitAssemblyCost.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(UnitAssemblyCost.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // The three rate arguments at indexes 37 to 39 are stored exactly as passed, with no
            // conversion between fraction and percent. A rate given as 0.1 and one given as 10 are
            // both written unchanged. The caller and the readers of this table must therefore
            // agree on the scale.
            if ((RateProfit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(RateProfit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((RateMultiplicationPartition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(RateMultiplicationPartition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((RateConsumptionTax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(RateConsumptionTax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // The timestamps are not generated here; the method does not read the clock. Whatever
            // the caller passes is written, and a null InsertDatetime, UpdateDatetime or
            // DeleteDatetime is stored as NULL. For example, passing DateTime.Now for
            // InsertDatetime and null for the other two stores one time and two NULLs.
            if ((InsertDatetime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((System.DateTime)(InsertDatetime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((UpdateDatetime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((System.DateTime)(UpdateDatetime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((DeleteDatetime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((System.DateTime)(DeleteDatetime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // The three document strings take the last indexes, 43 to 45, using the usual
            // null-to-DBNull mapping. Index 45 is the highest written, so InsertCommand needs at
            // least 46 parameters or this line throws.
            if ((Document1 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(Document1));
            }
            if ((Document2 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Document2));
            }
            if ((Document3 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(Document3));
            }
            // The state is captured before any Open call so that the finally block can later tell
            // whether this method opened the connection itself. It then restores the connection to
            // how it was found.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // with equality. A Closed connection has value 0, fails the test and is opened here. A
            // connection that is already open, for instance one the caller opened for several
            // commands, is left untouched.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the command reports as affected. If
                // it throws, because of a constraint violation, a type mismatch or a lost
                // connection, the exception propagates to the caller and nothing is returned, but
                // the finally block still runs first.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was exactly Closed before the call is closed again. One
                // that was already open stays open for its owner, and the connection is closed
                // even when ExecuteNonQuery throws. Any other prior state does not trigger a close
                // here.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count is returned unchecked. A result of 0 is not turned into an error, so a
            // caller that needs to confirm the row was written must test the returned value
            // itself.
            return returnValue;
        }
    }
}
