// DateRangePicker3 and StoredRecord5 import this namespace; nothing they call lives in it.
namespace ru.pelverio.base_globus
{
}
