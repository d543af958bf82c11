/*
 * Saves one order row by loading the adapter's update command with new and original column values
 * and running it once against the database. The first 46 arguments become parameters 0 through 45.
 * Original_OrderNo goes into parameter 46. Each remaining original value fills a pair of
 * parameters: a flag set to 1 when the original was null and 0 otherwise, then the value itself,
 * up to parameter 138. Because the parameters are bound only by position, the command must already
 * hold at least 139 parameters in exactly this order, along with a connection. After binding, the
 * connection is opened if needed, the command runs, the connection is put back to its prior closed
 * state if it was closed, and the count from ExecuteNonQuery is returned.
 */
namespace VALVIREN.valvirenDataSetTableAdapters {
    public partial class TRN_ORDERTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        ///Update database with an array
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string OrderCode, string CustomerName, string BrandName, global::System.Nullable<decimal> ProcessManHour, global::System.Nullable<decimal> WorkStandCount, global::System.Nullable<decimal> WorkStandLength, global::System.Nullable<decimal> EnforceManHour, global::System.Nullable<decimal> HeavyEquipmentPrice, global::System.Nullable<decimal> RoofEtcPrice, global::System.Nullable<decimal> OtherEtcPrice, global::System.Nullable<decimal> SculptureOrPanelPrice, bool BMInjectionNecessity, bool CYInjectionNecessity, bool DrynessNecessity, bool PlanerNecessity, bool WorkStandNecessity, bool PaintingNecessity, global::System.Nullable<decimal> AssemblyManHour, string ConstructionName, string ConstructionNo, string EnforcementPlace, string EnforcementTrader, string DeliveryPlace, global::System.Nullable<decimal> UnitCarpenterProcess, global::System.Nullable<decimal> UnitPlaner, global::System.Nullable<decimal> UnitSander, global::System.Nullable<decimal> UnitBMInjection, global::System.Nullable<decimal> UnitCYInjection, global::System.Nullable<decimal> UnitDryness, global::System.Nullable<decimal> UnitPainting, global::System.Nullable<decimal> UnitFare, global::System.Nullable<decimal> UnitFeetCopperBoard, global::System.Nullable<decimal> UnitHotel, global::System.Nullable<decimal> UnitWorkStand, global::System.Nullable<decimal> UnitEnforcement, global::System.Nullable<decimal> UnitSculptureOrPanel, global::System.Nullable<decimal> UnitAssemblyCost, global::System.Nullable<decimal> RateProfit, global::System.Nullable<decimal> RateMultiplicationPartition, global::System.Nullable<decimal> RateConsumptionTax, global::System.Nullable<global::System.DateTime> InsertDatetime, global::System.Nullable<global::System.DateTime> UpdateDatetime, global::System.Nullable<global::System.DateTime> DeleteDatetime, string Document1, string Document2, string Document3, int Original_OrderNo, string Original_OrderCode, string Original_CustomerName, string Original_BrandName, global::System.Nullable<decimal> Original_ProcessManHour, global::System.Nullable<decimal> Original_WorkStandCount, global::System.Nullable<decimal> Original_WorkStandLength, global::System.Nullable<decimal> Original_EnforceManHour, global::System.Nullable<decimal> Original_HeavyEquipmentPrice, global::System.Nullable<decimal> Original_RoofEtcPrice, global::System.Nullable<decimal> Original_OtherEtcPrice, global::System.Nullable<decimal> Original_SculptureOrPanelPrice, bool Original_BMInjectionNecessity, bool Original_CYInjectionNecessity, bool Original_DrynessNecessity, bool Original_PlanerNecessity, bool Original_WorkStandNecessity, bool Original_PaintingNecessity, global::System.Nullable<decimal> Original_AssemblyManHour, string Original_ConstructionName, string Original_ConstructionNo, string Original_EnforcementPlace, string Original_EnforcementTrader, string Original_DeliveryPlace, global::System.Nullable<decimal> Original_UnitCarpenterProcess, global::System.Nullable<decimal> Original_UnitPlaner, global::System.Nullable<decimal> Original_UnitSander, global::System.Nullable<decimal> Original_UnitBMInjection, global::System.Nullable<decimal> Original_UnitCYInjection, global::System.Nullable<decimal> Original_UnitDryness, global::System.Nullable<decimal> Original_UnitPainting, global::System.Nullable<decimal> Original_UnitFare, global::System.Nullable<decimal> Original_UnitFeetCopperBoard, global::System.Nullable<decimal> Original_UnitHotel, global::System.Nullable<decimal> Original_UnitWorkStand, global::System.Nullable<decimal> Original_UnitEnforcement, global::System.Nullable<decimal> Original_UnitSculptureOrPanel, global::System.Nullable<decimal> Original_UnitAssemblyCost, global::System.Nullable<decimal> Original_RateProfit, global::System.Nullable<decimal> Original_RateMultiplicationPartition, global::System.Nullable<decimal> Original_RateConsumptionTax, global::System.Nullable<global::System.DateTime> Original_InsertDatetime, global::System.Nullable<global::System.DateTime> Original_UpdateDatetime, global::System.Nullable<global::System.DateTime> Original_DeleteDatetime, string Original_Document1, string Original_Document2, string Original_Document3) {
            // The new values go into parameters 0 through 45 in the same order as the arguments,
            // so argument i lands in Parameters[i]. Nothing matches them by name. If arguments or
            // command parameters are reordered, or a column is inserted, values are silently
            // written to the wrong columns instead of failing. Every call assigns all 139
            // parameters, so no value left over from a previous call on this shared command is
            // ever sent.
            if ((OrderCode == null)) {
                // A null string is replaced with DBNull.Value because ADO.NET sends DBNull.Value,
                // not a plain null reference, as a database NULL. A null OrderCode therefore
                // stores NULL in that column.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // Only a null reference takes the DBNull path. An empty string is not null, so ""
                // is stored as an empty string, and strings are not trimmed or length-checked
                // here.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(OrderCode));
            }
            // CustomerName goes to index 1 under the same null-to-DBNull rule. Any length or
            // format limits are left to the database, which raises them only when the command
            // executes.
            if ((CustomerName == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(CustomerName));
            }
            // BrandName is index 2, the last of the three leading strings. The decimal values that
            // follow use a different null test because their type differs.
            if ((BrandName == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(BrandName));
            }
            // Nullable decimals are tested with HasValue rather than compared with null. For
            // example, ProcessManHour = 7.5m puts a boxed 7.5 in Parameters[3], while a decimal?
            // with no value puts DBNull there.
            if ((ProcessManHour.HasValue == true)) {
                // The boxed decimal is passed exactly as given. This method does no rounding, and
                // whatever scale the database column keeps is applied only when the command runs.
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(ProcessManHour.Value));
            }
            else {
                // Here DBNull.Value is assigned without the object cast used in the string
                // branches. Both forms store the same value, so the two null paths behave the
                // same.
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // WorkStandCount is a decimal, so a fractional or negative count passes through
            // unchanged. Zero is not treated as missing: 0m stores 0, and only an empty decimal?
            // stores NULL.
            if ((WorkStandCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(WorkStandCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((WorkStandLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(WorkStandLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // EnforceManHour is index 6, after the two work-stand values. Indexes 3 through 10 are
            // the eight nullable decimals in argument order.
            if ((EnforceManHour.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(EnforceManHour.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // The four prices take consecutive indexes 7, 8, 9 and 10. No price is checked for
            // sign or range, so the caller must validate amounts before calling.
            if ((HeavyEquipmentPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(HeavyEquipmentPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((RoofEtcPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(RoofEtcPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((OtherEtcPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(OtherEtcPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // SculptureOrPanelPrice at index 10 closes the first decimal run. The six boolean
            // flags that follow at 11 through 16 need no null branch.
            if ((SculptureOrPanelPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(SculptureOrPanelPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // bool cannot be null, so the six necessity flags at indexes 11 to 16 are always boxed
            // as true or false. This method can never set those columns to NULL.
            this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(BMInjectionNecessity));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(CYInjectionNecessity));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(DrynessNecessity));
            this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(PlanerNecessity));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(WorkStandNecessity));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(PaintingNecessity));
            // AssemblyManHour comes after the boolean run at index 17. Positions follow the
            // argument list, not grouping by type, so a decimal sits between flags and strings
            // here.
            if ((AssemblyManHour.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(AssemblyManHour.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Indexes 18 to 22 are five strings: ConstructionName, ConstructionNo,
            // EnforcementPlace, EnforcementTrader and DeliveryPlace. Each becomes NULL only when
            // its argument is a null reference.
            if ((ConstructionName == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(ConstructionName));
            }
            // ConstructionNo is a string, so leading zeros or letters survive unchanged. Nothing
            // here parses it as a number.
            if ((ConstructionNo == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(ConstructionNo));
            }
            if ((EnforcementPlace == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(EnforcementPlace));
            }
            // EnforcementTrader is index 21. Like the other strings, it is stored as given, with
            // no lookup or check against other tables in this method.
            if ((EnforcementTrader == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(EnforcementTrader));
            }
            // DeliveryPlace at index 22 is the last of the string run before the unit values.
            if ((DeliveryPlace == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(DeliveryPlace));
            }
            // Indexes 23 to 36 hold fourteen Unit values, from UnitCarpenterProcess through
            // UnitAssemblyCost. Each follows the HasValue rule: a value is boxed, and an empty
            // decimal? becomes DBNull.
            if ((UnitCarpenterProcess.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(UnitCarpenterProcess.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((UnitPlaner.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(UnitPlaner.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((UnitSander.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(UnitSander.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // UnitBMInjection and UnitCYInjection are at 26 and 27. They are bound separately from
            // BMInjectionNecessity and CYInjectionNecessity at 11 and 12, and nothing here ties a
            // unit value to whether its flag is set.
            if ((UnitBMInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(UnitBMInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((UnitCYInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(UnitCYInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((UnitDryness.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(UnitDryness.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((UnitPainting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(UnitPainting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // UnitFare is index 30, the midpoint of the unit run. Counting from
            // UnitCarpenterProcess at 23, the k-th unit value sits at 23 + k.
            if ((UnitFare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(UnitFare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((UnitFeetCopperBoard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(UnitFeetCopperBoard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((UnitHotel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(UnitHotel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((UnitWorkStand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(UnitWorkStand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((UnitEnforcement.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(UnitEnforcement.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((UnitSculptureOrPanel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(UnitSculptureOrPanel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // UnitAssemblyCost closes the unit run at 36, which is 23 + 13 for the fourteenth
            // value.
            if ((UnitAssemblyCost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(UnitAssemblyCost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // RateProfit, RateMultiplicationPartition and RateConsumptionTax take indexes 37 to
            // 39. No conversion between percentages and fractions happens here; whatever number
            // the caller supplies is stored.
            if ((RateProfit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(RateProfit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((RateMultiplicationPartition.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(RateMultiplicationPartition.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // RateConsumptionTax is index 39. Like every rate, a value of zero stores 0, not NULL.
            if ((RateConsumptionTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(RateConsumptionTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // The three timestamps at 40 to 42 come only from the arguments. This method does not
            // stamp the current time, so UpdateDatetime changes only if the caller passes a new
            // value.
            if ((InsertDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(InsertDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((UpdateDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(UpdateDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // A DeleteDatetime with no value stores NULL at index 42. A value stores that exact
            // DateTime, with no time-zone conversion here.
            if ((DeleteDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(DeleteDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // Document1 to Document3 fill indexes 43 to 45, ending the new-value block. The same
            // null-to-DBNull rule applies to each.
            if ((Document1 == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(Document1));
            }
            if ((Document2 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(Document2));
            }
            if ((Document3 == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(Document3));
            }
            // Original_OrderNo is an int, so it can never be null. It is the only original bound
            // as a single parameter with no flag. No new OrderNo is bound, so this method cannot
            // change that column.
            this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(Original_OrderNo));
            // From here on, each original value fills two slots. For the k-th original after
            // OrderNo, the flag is at 47 + 2k and the value at 48 + 2k. For example,
            // Original_Document3 is k = 45, giving 137 and 138. Equivalently, the original of
            // new-value index i uses 47 + 2i and 48 + 2i.
            if ((Original_OrderCode == null)) {
                // A null original produces flag 1 and value DBNull. Comparing a column with NULL
                // in SQL is never true, so the flag is what lets the command recognize a column
                // that was NULL.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // A non-null original produces flag 0 and the actual string. An empty original
                // string therefore takes this branch, and it is not treated as NULL.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(Original_OrderCode));
            }
            // Original_CustomerName is k = 1, so its flag and value go to 49 and 50, the slots
            // just after the OrderCode pair.
            if ((Original_CustomerName == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(Original_CustomerName));
            }
            if ((Original_BrandName == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(Original_BrandName));
            }
            // For nullable decimals the test is HasValue, so flag 0 sits in the first branch. For
            // example, Original_ProcessManHour = 12.5m gives Parameters[53] = 0 and Parameters[54]
            // = 12.5. A missing value gives 1 and DBNull.
            if ((Original_ProcessManHour.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(Original_ProcessManHour.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Original_WorkStandCount is k = 4, so it uses 55 and 56. Each pair index is derived
            // from the matching new-value index, here 4, as 47 + 2·4 and 48 + 2·4.
            if ((Original_WorkStandCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Original_WorkStandCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_WorkStandLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Original_WorkStandLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_EnforceManHour.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(Original_EnforceManHour.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // The four original prices occupy 61 to 68 in pairs. An original of 0m is a real value
            // with flag 0, which is different from a null original with flag 1.
            if ((Original_HeavyEquipmentPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(Original_HeavyEquipmentPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_RoofEtcPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Original_RoofEtcPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherEtcPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Original_OtherEtcPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_SculptureOrPanelPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_SculptureOrPanelPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // The flags for the six original booleans, at 69 through 79, are fixed at 0 because a
            // bool argument is always a value. Each boolean value sits right after its flag, at 70
            // through 80.
            this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_BMInjectionNecessity));
            this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_CYInjectionNecessity));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_DrynessNecessity));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_PlanerNecessity));
            this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_WorkStandNecessity));
            this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_PaintingNecessity));
            // Original_AssemblyManHour is k = 17, so it uses 81 and 82, which is 47 + 34 and 48 +
            // 34.
            if ((Original_AssemblyManHour.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_AssemblyManHour.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // The five original strings take pairs 83/84 through 91/92. Each sets flag 1 and
            // DBNull for a null reference, and flag 0 and the text otherwise.
            if ((Original_ConstructionName == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_ConstructionName));
            }
            if ((Original_ConstructionNo == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_ConstructionNo));
            }
            if ((Original_EnforcementPlace == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_EnforcementPlace));
            }
            if ((Original_EnforcementTrader == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_EnforcementTrader));
            }
            if ((Original_DeliveryPlace == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_DeliveryPlace));
            }
            // The fourteen original Unit values fill 93 to 120. Original_UnitCarpenterProcess
            // starts the run at k = 23, that is 47 + 46 = 93.
            if ((Original_UnitCarpenterProcess.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_UnitCarpenterProcess.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitPlaner.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_UnitPlaner.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitSander.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_UnitSander.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitBMInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_UnitBMInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitCYInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_UnitCYInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitDryness.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_UnitDryness.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitPainting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_UnitPainting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitFare.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_UnitFare.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // Original_UnitFeetCopperBoard is k = 31, so it uses 109 and 110.
            if ((Original_UnitFeetCopperBoard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_UnitFeetCopperBoard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitHotel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_UnitHotel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitWorkStand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_UnitWorkStand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitEnforcement.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_UnitEnforcement.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitSculptureOrPanel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_UnitSculptureOrPanel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitAssemblyCost.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_UnitAssemblyCost.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            // The three original rates fill 121 to 126. Each is set by the same HasValue test as
            // its new counterpart, so the same argument shape yields the same null or value
            // encoding.
            if ((Original_RateProfit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_RateProfit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_RateMultiplicationPartition.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_RateMultiplicationPartition.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_RateConsumptionTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_RateConsumptionTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // The original timestamps fill 127 to 132. A DateTime original is boxed unchanged, and
            // a missing one is sent as flag 1 with DBNull.
            if ((Original_InsertDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_InsertDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_UpdateDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_UpdateDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            // Original_DeleteDatetime is k = 42, at 131 and 132. With no value, flag 131 is 1.
            if ((Original_DeleteDatetime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_DeleteDatetime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            // The original documents fill the last pairs, 133/134 through 137/138. Since 138 is
            // the highest index used, the command needs at least 139 parameters. A shorter
            // collection makes the indexer throw while binding, before anything is sent.
            if ((Original_Document1 == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_Document1));
            }
            if ((Original_Document2 == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_Document2));
            }
            if ((Original_Document3 == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_Document3));
            }
            // The state is captured before any change so the finally block knows whether this
            // method opened the connection and should close it again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum with Closed = 0 and Open = 1, so the test checks
            // only the Open bit. From Closed, 0 & 1 = 0, which differs from Open, so the
            // connection is opened. A state that includes Open, such as Open together with
            // Executing, is left alone.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open)
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try block. If it throws, the finally block is never
                // reached, and the exception goes to the caller with every parameter value still
                // set on the command.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The method returns the count reported by ExecuteNonQuery. For an UPDATE
                // statement this is the number of rows changed, so 0 means no row matched the key
                // and originals supplied.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed beforehand. A connection the
                // caller already opened and is reusing stays open after this call, as it was
                // found.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // This runs even when ExecuteNonQuery throws, so a connection opened here is
                    // not left open. The exception still propagates once the close completes.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // A result of 0 is returned like any other count, with no exception, so the caller
            // must check the value to detect that nothing was updated.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
