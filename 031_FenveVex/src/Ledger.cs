/*
 * Recalculates stored values by replaying ordered stock rows in two passes. ProcessRows rebuilds
 * an in-memory list of lots for one id: type 1 rows add a lot, type 11 rows move quantity between
 * lot ids, and types 12 and 14 draw lots down in list order. A 12 or 14 row saves a corrected
 * figure when the stored one differs. ProcessSlot replays a slot's rows against an Allocation that
 * carries a running share and a remaining percentage, and saves each part it takes out. ProcessAll
 * and ProcessAllPending drive both passes and return false if any save failed.
 */
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;

internal static class Ledger
{
    /// <summary>
    /// Runs ProcessRows for id, then ProcessSlot for each slot id that LedgerEntry2.GetIdsByGroup
    /// returns. The call sits to the left of &amp;&amp; flag, so every slot is still processed
    /// after an earlier failure; the result is false if any step returned false.
    /// </summary>
    public static bool ProcessAll(ref DbConnection connection, long id)
    {
        bool flag = ProcessRows(ref connection, id);
        long[] array = LedgerEntry2.GetIdsByGroup(ref connection, id);
        long[] array2 = array;
        foreach (long slotId in array2)
        {
            flag = (ProcessSlot(ref connection, slotId) && flag);
        }
        return flag;
    }
    /// <summary>
    /// Runs the same two passes over everything: ProcessRows for each id from the ReadLongValues
    /// query, then ProcessSlot for every id from LedgerEntry2.GetAllIds. With no ids at all it
    /// returns true.
    /// </summary>
    public static bool ProcessAllPending(ref DbConnection connection)
    {
        bool flag = true;
        long[] array = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790323024), StringTable.GetString(-1790399010), true);
        long[] array2 = array;
        foreach (long id in array2)
        {
            flag = (ProcessRows(ref connection, id) && flag);
        }
        array = LedgerEntry2.GetAllIds(ref connection);
        array2 = array;
        foreach (long slotId in array2)
        {
            flag = (ProcessSlot(ref connection, slotId) && flag);
        }
        return flag;
    }
    /// <summary>
    /// Starts from an empty lot list and replays the id's rows in the order the query returns them.
    /// That order matters because a transfer or consume only sees lots that earlier rows added.
    /// Rows with any other type code are skipped. Returns false if any consume step failed to save.
    /// </summary>
    public static bool ProcessRows(ref DbConnection connection, long id)
    {
        bool flag = true;
        List<Lot> list = new List<Lot>();
        string query = StringTable.GetString(-1790322955) + id + StringTable.GetString(-1790324697);
        string query2 = StringTable.GetString(-1790324058) + id + StringTable.GetString(-1790321512);
        string query3 = StringTable.GetString(-1790320873) + id + StringTable.GetString(-1790322357);
        // Three text variants of the query are built, and TemplateText.SelectByFormat picks one by
        // the connection's provider kind. Records are read on the shared main connection, while
        // saves in ConsumeLots go through the connection passed in.
        string sql = TemplateText.SelectByFormat(ExtControls.DBIO.GetProviderKind(ref connection), query, query2, query3);
        PropertyBag[] array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, sql);
        for (int i = 0; i < array.Length; i++)
        {
            // A missing or unconvertible type value falls back to 0 and matches no case.
            switch (ValueConverter.ToInt64(array[i].Get(StringTable.GetString(-1790379954)), 0L))
            {
                case 1L:
                    AddLot(list, array[i]);
                    break;
                case 11L:
                    TransferLot(list, array[i]);
                    break;
                case 12L:
                case 14L:
                    flag = (ConsumeLots(ref connection, list, array[i]) && flag);
                    break;
            }
        }
        return flag;
    }
    /// <summary>
    /// Builds one lot from a row. Quantity is count times amount minus deduction, and price is
    /// total divided by amount. For example, count 3, amount 10, deduction 5 and total 50 give a
    /// quantity of 25 at a price of 5.
    /// </summary>
    private static void AddLot(List<Lot> lots, PropertyBag row)
    {
        long count = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426014)), 0L);
        long deduction = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790321714)), 0L);
        long amount = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395017)), 0L);
        double total = ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790321886)), 0.0);
        long lotId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426043)), 0L);
        long quantity = (long)(count * amount - deduction);
        // An amount of 0 is a division by 0.0, which gives infinity, or NaN when total is also 0,
        // rather than an exception.
        double price = total / (double)amount;
        List<Lot> list = lots;
        Lot lot = default(Lot);
        lot.LotId = lotId;
        lot.Price = price;
        lot.Quantity = quantity;
        list.Add(lot);
    }
    /// <summary>
    /// Moves quantity from lots with sourceId to targetId, keeping each lot's price, and walks the
    /// matching lots in list order until the quantity is covered. If the source lots run out first,
    /// the rest is simply not moved.
    /// </summary>
    private static void TransferLot(List<Lot> lots, PropertyBag row)
    {
        long sourceId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790425997)), 0L);
        long targetId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426043)), 0L);
        long quantity = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426014)), 0L);
        double total = ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790321886)), 0.0);
        for (int i = 0; i < lots.Count; i++)
        {
            if (lots[i].LotId == sourceId)
            {
                Lot item = lots[i];
                // On an exact match, the lot is re-added at the end of the list under the target
                // id and the original is removed.
                if (lots[i].Quantity == quantity)
                {
                    lots.Add(new Lot
                    {
                        LotId = targetId,
                        Price = lots[i].Price,
                        Quantity = quantity
                    });
                    lots.RemoveAt(i);
                    break;
                }
                // A smaller lot is relabelled in place, keeping its position, and the loop
                // continues for the rest. Example: source lots 4 @ 2 and 10 @ 3 with a transfer of
                // 7. The first lot becomes a target lot of 4, leaving 3. The second drops to 7,
                // and a target lot of 3 @ 3 is appended.
                if (lots[i].Quantity < quantity)
                {
                    item.LotId = targetId;
                    quantity -= item.Quantity;
                    // Lot is a struct, so the changed copy must be written back into the list;
                    // changing item alone would leave the list as it was.
                    lots[i] = item;
                }
                else
                {
                    item.Quantity -= quantity;
                    lots[i] = item;
                    lots.Add(new Lot
                    {
                        LotId = targetId,
                        Price = lots[i].Price,
                        Quantity = quantity
                    });
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Draws the row's quantity from lots with its source id, oldest first in list order, and sums
    /// price times quantity taken. Whole lots are removed and a partly used lot is reduced.
    /// Example: lots 5 @ 2 and 10 @ 3 with a consume of 8 give 10 plus 3 × 3 = 19, leaving 7 @ 3.
    /// </summary>
    private static bool ConsumeLots(ref DbConnection connection, List<Lot> lots, PropertyBag row)
    {
        long quantity = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426014)), 0L);
        long lotId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790425997)), 0L);
        double total = ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790321886)), 0.0);
        double num = 0.0;
        int num2 = 0;
        while (num2 < lots.Count)
        {
            if (lots[num2].LotId == lotId)
            {
                // Using <= means a lot that is exactly used up is removed rather than left at
                // zero.
                if (lots[num2].Quantity <= quantity)
                {
                    num += lots[num2].Price * (double)lots[num2].Quantity;
                    quantity -= lots[num2].Quantity;
                    lots.RemoveAt(num2);
                    // Steps back one so the following num2++ lands on the element that moved into
                    // the removed slot.
                    num2--;
                }
                else
                {
                    num += lots[num2].Price * (double)quantity;
                    Lot value = lots[num2];
                    value.Quantity -= quantity;
                    lots[num2] = value;
                    break;
                }
            }
            num2++;
        }
        // This is an exact double comparison, so any difference triggers a save. If no lot
        // matched, the sum is 0. The sum is stored in the operation's Quantity, and the result is
        // whether Save returned more than zero.
        if (total != num)
        {
            StockOperation operation = new StockOperation().LoadById(ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L));
            operation.Quantity = num;
            return operation.Save(ref connection, false) > 0;
        }
        return true;
    }
    /// <summary>
    /// Replays a slot's rows against an Allocation that starts at 100 remaining and zero share.
    /// When GetRevision returns a nonzero revision and its record exists, the share starts as that
    /// record's total divided by its amount. Returns false if any ApplyShare save failed.
    /// </summary>
    public static bool ProcessSlot(ref DbConnection connection, long id)
    {
        bool flag = true;
        Allocation item = new Allocation
        {
            Remaining = 100.0,
            Share = 0.0
        };
        long num = LedgerEntry2.GetRevision(ref connection, id);
        PropertyBag[] array;
        if (num != 0L)
        {
            array = ExtControls.DBIO.ReadRecords(ref connection, StringTable.GetString(-1790321874) + num + StringTable.GetString(-1790322017), false);
            if (array.Length != 0)
            {
                long num2 = ValueConverter.ToInt64(array[0].Get(StringTable.GetString(-1790395017)), 0L);
                double num3 = ValueConverter.ToDouble(array[0].Get(StringTable.GetString(-1790321886)), 0.0);
                double num4 = num3 / (double)num2;
                item.Share = num4;
            }
        }
        array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790321929) + id + StringTable.GetString(-1790368315));
        for (int i = 0; i < array.Length; i++)
        {
            switch (ValueConverter.ToInt64(array[i].Get(StringTable.GetString(-1790379954)), 0L))
            {
                case 12L:
                case 22L:
                case 32L:
                    // The current allocation goes in, and the updated one comes back into the same
                    // variable through out, so the next row sees the new state.
                    flag = (ApplyShare(ref connection, array[i], item, out item) && flag);
                    break;
                case 13L:
                case 23L:
                case 33L:
                    item = AddShare(array[i], item);
                    break;
            }
        }
        return flag;
    }
    /// <summary>
    /// Takes a part out of the share. num is what remains above the row's percent, clamped at 0.
    /// The part is share times num / 100; the share drops by that part and remaining drops by num.
    /// Example: remaining 100, share 50 and percent 40 give num 60, part 30, share 20 and remaining
    /// 40. A second 40 percent row then gives num 0 and part 0. The part is saved as the
    /// operation's Quantity.
    /// </summary>
    private static bool ApplyShare(ref DbConnection connection, PropertyBag row, Allocation current, out Allocation result)
    {
        result = current;
        double percent = ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790368489)), 0.0);
        double num = current.Remaining - percent;
        if (num < 0.0)
        {
            num = 0.0;
        }
        double num2 = current.Share * num / 100.0;
        result.Share = current.Share - num2;
        result.Remaining = current.Remaining - num;
        if (result.Remaining < 0.0)
        {
            result.Remaining = 0.0;
        }
        StockOperation operation = new StockOperation().LoadById(ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L));
        // When the stored quantity already equals the computed part, nothing is saved and true is
        // returned.
        if (operation.Quantity != num2)
        {
            operation.Quantity = num2;
            return operation.Save(ref connection, false) > 0;
        }
        return true;
    }
    /// <summary>
    /// Adds the row's total to the share and resets remaining to 100, so later ApplyShare rows
    /// start again from the full percentage.
    /// </summary>
    private static Allocation AddShare(PropertyBag row, Allocation current)
    {
        current.Share += ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790321886)), 0.0);
        current.Remaining = 100.0;
        return current;
    }
    /// <summary>
    /// Lists and parameters hold copies of this struct, so every change must be stored back, as
    /// lots[i] = item does.
    /// </summary>
    private struct Lot
    {
        public long LotId;
        public double Price;
        public long Quantity;
    }
    /// <summary>
    /// Passed and returned by value; ProcessSlot keeps the single current copy.
    /// </summary>
    private struct Allocation
    {
        public double Share;
        public double Remaining;
    }
}
