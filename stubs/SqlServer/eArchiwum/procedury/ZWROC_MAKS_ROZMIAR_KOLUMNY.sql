-- Długość kolumny znakowej z deklaracji tabeli (VARCHAR(n) → n); NULL dla nieznanej tabeli, kolumny albo typu bez długości (MAX).
@P_NAZWA_TABELI VARCHAR(128),
@P_NAZWA_KOLUMNY VARCHAR(128)
AS
SELECT CAST(substr(type, instr(type, '(') + 1, instr(type, ')') - instr(type, '(') - 1) AS INT)
FROM pragma_table_info(@P_NAZWA_TABELI) WHERE upper(name) = upper(@P_NAZWA_KOLUMNY) AND instr(type, '(') > 0 AND upper(type) NOT LIKE '%MAX%';
