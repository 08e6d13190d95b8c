/// <summary>
/// Names operation kinds: in codes 11–34 the tens digit is the source and the units digit the
/// target (1 store, 2 equipment, 3 repair, 4 write-off); the last six members take 35 onward.
/// </summary>
public enum OperationType
{
	Income = 1,
	StoreToStore = 11,
	StoreToEquipment = 12,
	StoreToRepair = 13,
	StoreToWriteOff = 14,
	EquipmentToStore = 21,
	EquipmentToEquipment = 22,
	EquipmentToRepair = 23,
	EquipmentToWriteOff = 24,
	RepairToStore = 31,
	RepairToEquipment = 32,
	RepairToRepair = 33,
	RepairToWriteOff = 34,
	EquipmentFromInventor, StoreFromInventor, CheckoutProject, Disassembly, toCheckin, fromCheckin
}
