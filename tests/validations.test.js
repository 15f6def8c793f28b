// Testes de src/JavaScript/Validations.js, carregado num contexto como o da página
const { test } = require('node:test');
const assert = require('node:assert');
const fs = require('node:fs');
const vm = require('node:vm');

const pagina = vm.createContext({});
vm.runInContext(fs.readFileSync(__dirname + '/../src/JavaScript/Validations.js', 'utf8'), pagina);

// Digita o texto num campo vazio como o navegador: keypress decide se a tecla entra, keyup formata
function digita(texto) {
    const campo = { value: '' };
    for (const letra of texto) {
        const evento = { keyCode: letra.charCodeAt(0) };
        if (letra == '\b')
            campo.value = campo.value.slice(0, -1);
        else if (pagina.isNumberKey(evento))
            campo.value += letra;
        pagina.formataData(campo, pagina.retornaKeyCode(evento));
    }
    return campo.value;
}

test('aceita dígitos e recusa letras', () => {
    assert.strictEqual(pagina.isNumberKey({ keyCode: 55 }), true);
    assert.strictEqual(pagina.isNumberKey({ keyCode: 0, which: 97 }), false);
});

test('põe as barras enquanto se digita e não as devolve no Backspace', () => {
    assert.strictEqual(digita('25112026'), '25/11/2026');
    assert.strictEqual(digita('25\b'), '25');
});
