namespace PABCSystem
{
    /// <summary>
    /// Интерфейс для консольного ввода/вывода.
    /// </summary>
    public interface IOSystem
    {
        // Возвращает следующий символ в потоке без считывания. Возвращает -1, если был достигнут конец потока ввода
        int peek();
        // Возвращает следующий символ (с переходом к следующему)
        char read_symbol();
        // Считывает целое число
        void read(ref int x);
        // Считывает вещественное число
        void read(ref double x);
        // Считывает символ
        void read(ref char x);
        // Считывает строку
        void read(ref string x);
        // Считывает unsigned byte
        void read(ref byte x);
        // Считывает signed byte
        void read(ref sbyte x);
        // Считывает smallint
        void read(ref short x);
        // Считывает word
        void read(ref ushort x);
        // Считывает unsigned integer
        void read(ref uint x);
        // Считывает int64
        void read(ref long x);
        // Считывает unsigned int64
        void read(ref ulong x);
        // Считывает single
        void read(ref float x);
        // Считывает boolean
        void read(ref bool x);
        // Считывает и отбрасывает остаток текущей строки потока ввода (включая символ '\n')
        void readln();
        // Выводит значение любого выводимого типа
        void write(object obj);
        // Выводит указатель
        unsafe void write(void* p);
        // Выводит переход на новую строку
        void writeln();
    }
}
