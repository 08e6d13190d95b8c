namespace ExtCtrls
{
    /// <summary>
    /// Информация о цветах картриджей
    /// </summary>
    public struct CartrigeColor
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// название (на английском языке)
        /// </summary>
        public string NameEng;
        /// <summary>
        /// Sort priority of the colour; it has no doc comment, and nothing in this struct
        /// constrains its range.
        /// </summary>
        public long Priority;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Информация о моделях картриджей для оборудования
    /// </summary>
    public struct CartrigeModel
    {
        /// <summary>
        /// Identifier of the cartridge model.
        /// </summary>
        public long ID;
        /// <summary>
        /// идентификатор поставщика
        /// </summary>
        public long VendorID;
        /// <summary>
        /// Идентификатор типа картриджа
        /// </summary>
        public long CartrigeTypeID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// Local наименование
        /// </summary>
        public string NameLocal;
        /// <summary>
        /// номер модели
        /// </summary>
        public string PartNumber;
        /// <summary>
        /// другие коды
        /// </summary>
        public string OtherCodes;
        /// <summary>
        /// Ресурс картриджа (количество отпечатков заявленных, например 2000 страниц = 2000)
        /// </summary>
        public long Resourse;
        /// <summary>
        /// Количество картриджей в коробке (upack)
        /// </summary>
        public long ItemsInPack;
        /// <summary>
        /// Идентификатор цвета картриджа
        /// </summary>
        public long CartrigeColorID;
        /// <summary>
        /// Описание картриджа (свойства, совместимость, тип и т.д.)
        /// </summary>
        public string Description;
        /// <summary>
        /// Maximum write-off rate for this model; it is a float, and the struct itself sets no unit
        /// or range.
        /// </summary>
        public float MaxWriteOffSpeed;
        /// <summary>
        /// Average write-off rate, kept next to MaxWriteOffSpeed as a float; the struct itself sets
        /// no unit or range.
        /// </summary>
        public float AvgWriteOffSpeed;
        /// <summary>
        /// Дата последнего списывания
        /// </summary>
        public System.Nullable<System.DateTime> LastWriteOffDate;
        /// <summary>
        /// Количество списанных картриджей
        /// </summary>
        public long LastWriteOffQuantity;
        /// <summary>
        /// Running total quantity kept next to LastWriteOffQuantity; nothing in the struct links
        /// the two values.
        /// </summary>
        public long SumQuantity;
        /// <summary>
        /// внутренний номер товара в магазине
        /// </summary>
        public string GoodsNumber;
        /// <summary>
        /// A name field separate from NameLocal; both exist side by side on this struct.
        /// </summary>
        public string LocalName;
        /// <summary>
        /// Name used for reports, kept separate from Name, NameLocal and LocalName.
        /// </summary>
        public string ReportName;
        /// <summary>
        /// показывать в блоке "Нужно купить"
        /// </summary>
        public bool ShowInNeedToBuy;
        /// <summary>
        /// Штриход
        /// </summary>
        public string Barcode;
        /// <summary>
        /// Признак того, что данная запись является схлопнутой
        /// </summary>
        public bool Hidden;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
        /// <summary>
        /// дата обновления пользователем
        /// </summary>
        public System.Nullable<System.DateTime> UserUpdated;
    }
    /// <summary>
    /// Информация о типах картриджей
    /// </summary>
    public struct CartrigeType
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Информация о совместимости модели оборудования с моделью картриджа (модель картриджа, модель оборудования)
    /// </summary>
    public struct CompatiblePart
    {
        /// <summary>
        /// идентификатор модели оборудования
        /// </summary>
        public int ModelID;
        /// <summary>
        /// идентификатор модели картриджа
        /// </summary>
        public int CartrigeID;
        /// <summary>
        /// Идентификатор слота
        /// </summary>
        public int SlotID;
    }
    /// <summary>
    /// Информация о моделях оборудования
    /// </summary>
    public struct EquipmentModel
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// идентификатор поставщика
        /// </summary>
        public long VendorID;
        /// <summary>
        /// идентификатор формата печати
        /// </summary>
        public long FormatID;
        /// <summary>
        /// идентификатор типа печати
        /// </summary>
        public long PrintTypeID;
        /// <summary>
        /// идентификатор типа модели
        /// </summary>
        public long ModelTypeID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// количество цветов в принтере
        /// </summary>
        public long ColorsCount;
        /// <summary>
        /// строка состава цветов: YKIMVOGCL
        /// </summary>
        public string ColorsString;
        /// <summary>
        /// наличие поддержки рулона
        /// </summary>
        public bool RollSupport;
        /// <summary>
        /// номер модели
        /// </summary>
        public string PartNumber;
        /// <summary>
        /// без кантов
        /// </summary>
        public bool NoBorder;
        /// <summary>
        /// описание
        /// </summary>
        public string Description;
        /// <summary>
        /// картриджи рекомендуемые (через запятую, для отображения в электронном виде там где нам нужно показать, что картриджи есть, не требуя никакой связки)
        /// </summary>
        public string FavCartrigeIDs;
        /// <summary>
        /// Штихкод модели
        /// </summary>
        public string Barcode;
        /// <summary>
        /// Ссылка профиля устройства
        /// </summary>
        public long ProfileID;
        /// <summary>
        /// Идентифицирующий OID
        /// </summary>
        public string IdentOID;
        /// <summary>
        /// Значение идентифицирующего OID-а
        /// </summary>
        public string IdentValue;
        /// <summary>
        /// Firmware text stored with the model next to IdentOID and IdentValue.
        /// </summary>
        public string Firmware;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
        /// <summary>
        /// дата обновления пользователем
        /// </summary>
        public System.Nullable<System.DateTime> UserUpdated;
    }
    /// <summary>
    /// Информация о форматах оборудования
    /// </summary>
    public struct Format
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Информация о типе модели оборудования
    /// </summary>
    public struct ModelType
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// Признак наличия типа печати
        /// </summary>
        public bool HasPrintType;
        /// <summary>
        /// признак наличия формата
        /// </summary>
        public bool HasFormat;
        /// <summary>
        /// Признак есть сетевой интерфейс
        /// </summary>
        public bool HasNetwork;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Информация о типах печати
    /// </summary>
    public struct PrintType
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Slot in-memory form; it mirrors the slot XML fields and also carries ObjectLinks. As a
    /// struct, it is copied on assignment, but the ObjectLinks array reference is shared between
    /// copies.
    /// </summary>
    public struct Slot
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// приоритет сортировки
        /// </summary>
        public long Priority;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// список идентификаторов типов картриджей (через запятую)
        /// </summary>
        public string Types;
        /// <summary>
        /// список идентификаторов цветов картриджей (через запятую)
        /// </summary>
        public string Colors;
        /// <summary>
        /// все типы доступны
        /// </summary>
        public bool AllTypes;
        /// <summary>
        /// все цвета доступны
        /// </summary>
        public bool AllColors;
        /// <summary>
        /// совместные объекты
        /// </summary>
        public RangePair[] ObjectLinks;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
    /// <summary>
    /// Информация о поставщиках
    /// </summary>
    public struct Vendor
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        public string Name;
        /// <summary>
        /// дата добавления
        /// </summary>
        public System.DateTime Added;
        /// <summary>
        /// дата обновления
        /// </summary>
        public System.DateTime Updated;
    }
}
