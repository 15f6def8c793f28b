// Funções de apoio à digitação das datas no formato dd/mm/aaaa

// Retorna o código da tecla do evento
function retornaKeyCode(evento) {
    return evento.keyCode || evento.which;
}

// Aceita só dígitos entre as teclas que escrevem
function isNumberKey(evento) {
    var tecla = retornaKeyCode(evento);
    return tecla < 32 || (tecla >= 48 && tecla <= 57);
}

// Põe as barras da data enquanto o usuário digita; com Backspace ou Delete deixa o campo como está
function formataData(campo, tecla) {
    if (tecla == 8 || tecla == 46)
        return;

    var digitos = campo.value.replace(/\D/g, '').substring(0, 8);
    if (digitos.length >= 4)
        campo.value = digitos.substring(0, 2) + '/' + digitos.substring(2, 4) + '/' + digitos.substring(4);
    else if (digitos.length >= 2)
        campo.value = digitos.substring(0, 2) + '/' + digitos.substring(2);
    else
        campo.value = digitos;
}
