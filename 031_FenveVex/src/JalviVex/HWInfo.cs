/*
 * Describes a machine's boards, processors and disks as records for XmlSerializer. HWInfo holds
 * one array per kind, and each array starts empty, so a fresh instance serializes without child
 * elements. Each record keeps its values in XML attributes. Its constructor sets every string to
 * empty, so a default record writes empty attributes rather than omitting them.
 */
using System.Xml.Serialization;

namespace JalviVex
{
    // Информация из платы
    public class BaseBoardInfo
    {
        // Серийный номер
        [XmlAttribute]
        public string SerialNumber;
        // Производитель
        [XmlAttribute]
        public string Manufacturer;
        // Продукт
        [XmlAttribute]
        public string Product;
        /// <summary>
        /// With these empty defaults, an attribute missing on deserialization leaves an empty
        /// string, not null.
        /// </summary>
        public BaseBoardInfo()
        {
            SerialNumber = string.Empty;
            Manufacturer = string.Empty;
            Product = string.Empty;
        }
    }

    // Информация из диска
    public class DiskDriveInfo
    {
        // Сигнатура
        [XmlAttribute]
        public string Signature;

        // Серийный номер
        [XmlAttribute]
        public string SerialNumber;

        // Название
        [XmlAttribute]
        public string Caption;

        // Модель
        [XmlAttribute]
        public string Model;

        // Тип интерфейса
        [XmlAttribute]
        public string InterfaceType;
        public DiskDriveInfo()
        {
            Signature = string.Empty;
            SerialNumber = string.Empty;
            Caption = string.Empty;
            Model = string.Empty;
            InterfaceType = string.Empty;
        }
    }

    public class HWInfo
    {
        // Информация из платы
        [XmlElement(ElementName = "BaseBoardInfos")]
        public BaseBoardInfo[] BaseBoardInfos = new BaseBoardInfo[0];

        // Информация из процессора
        [XmlElement(ElementName = "ProcessorInfos")]
        public ProcessorInfo[] ProcessorInfos = new ProcessorInfo[0];

        // Информация из диска
        [XmlElement(ElementName = "DiskDriveInfos")]
        public DiskDriveInfo[] DiskDriveInfos = new DiskDriveInfo[0];
    }

    // Информация из процессора
    public class ProcessorInfo
    {
        // Идентификатор процессора
        [XmlAttribute]
        public string ProccessorID;

        // Имя
        [XmlAttribute]
        public string Name;

        // Подпись
        [XmlAttribute]
        public string Caption;

        // Описание
        [XmlAttribute]
        public string Description;
        public ProcessorInfo()
        {
            // The field name ProccessorID is also the attribute name written to and read from XML,
            // so renaming it changes the XML.
            ProccessorID = string.Empty;
            Name = string.Empty;
            Caption = string.Empty;
            Description = string.Empty;
        }
    }
}
